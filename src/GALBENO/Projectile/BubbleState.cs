/*
 * Lifecycle states of a bubble: empty, charged or dead.
 */
namespace GALBENO.Projectile
{
    public enum BubbleState
    {
        Empty,
        Charged,
        Dead
    }
}
