/*
 * Points a collider's object to the DestroyableObject it belongs to.
 */
using UnityEngine;

namespace Game
{
    public class DestroyableObjectCollider : MonoBehaviour
    {
        public DestroyableObject Object { get; set; }
    }
}
