// Plain stand-in for the Unity engine: only the members that are called.
global using Vector2 = System.Numerics.Vector2;
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// This stub only checks for null, while Unity's bool conversion also gives false for
        /// destroyed objects.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }

    public class Component : Object
    {
        private List<Component> components;

        public Component() => components = new() { this };

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { components = components };
            components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Component { }
    public class Collider : Component { public bool isTrigger; }
    public class Renderer : Component { public Material material = new(); }
    public class Material { public Vector2 mainTextureOffset; }
    public static class Time { public static float deltaTime; }
    public class SerializeField : Attribute { }
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
}
