// Plays the engine's part for the tutorial trigger.
using System.Reflection;
using Game;
using Game.Unit;
using UnityEngine;

// Drives a TutorialPlayerTrigger without the engine. It attaches a renderer and a collider, sets
// private fields and calls non-public message methods through reflection. It then sends four
// trigger entries, each followed by one Update, and prints the trigger flag, IsTriggered and the
// texture offset.
var trigger = new TutorialPlayerTrigger();
var renderer = trigger.AddComponent<Renderer>();
var collider = trigger.AddComponent<Collider>();
var flags = BindingFlags.Instance | BindingFlags.NonPublic;
var type = trigger.GetType();
type.GetField("uvAnimatedRenderer", flags).SetValue(trigger, renderer);
type.GetField("uvAnimationSpeed", flags).SetValue(trigger, new Vector2(1, 2));
void Send(string message, params object[] arguments)
{
    // These flags find only non-public instance methods.
    type.GetMethod(message, flags).Invoke(trigger, arguments);
}
Send("OnValidate");

GameInfo.PlayerUnit = new UnitObject();
var playerPart = new Collider();
// The player part reaches the player unit only through DestroyableObjectCollider.Object, while the
// crate carries DestroyableObject itself.
playerPart.AddComponent<DestroyableObjectCollider>().Object = GameInfo.PlayerUnit.AddComponent<DestroyableObject>();
var crate = new Collider();
crate.AddComponent<DestroyableObject>();

Time.deltaTime = 0.5f;
foreach (var other in new[] { new Collider(), crate, playerPart, crate })
{
    Send("OnTriggerEnter", other);
    Send("Update");
    System.Console.WriteLine($"{collider.isTrigger} {trigger.IsTriggered} {renderer.material.mainTextureOffset}");
}
