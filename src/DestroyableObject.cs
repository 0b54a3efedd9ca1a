/*
 * Marks a component as destroyable and adds no members of its own.
 */
using UnityEngine;

namespace Game
{
    public class DestroyableObject : MonoBehaviour
    {
    }
}
