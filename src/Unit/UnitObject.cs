/*
 * Empty component type for units, the type GameInfo.PlayerUnit holds.
 */
using UnityEngine;

namespace Game.Unit
{
    public class UnitObject : MonoBehaviour
    {
    }
}
