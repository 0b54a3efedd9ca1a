/*
 * Static slot for the player's unit, reachable without any reference.
 */
namespace Game
{
    public static class GameInfo
    {
        public static Unit.UnitObject PlayerUnit { get; set; }
    }
}
