/*
 * Kinds of upgrade, used as keys for upgrade icons, descriptions and UI entries.
 */
using UnityEngine;

namespace GALBENO.Pickups
{
    public enum UpgradeType
    {
        BubbleSpeedDown,
        BubbleSpeedUp,
        BubbleCapacityUp,
        BubbleSizeUp,
        MaxBulletUp,
        MaxBubbleUp,
        BulletNumberUp,
        TinyBubbleUp,
    }
}
