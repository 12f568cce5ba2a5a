/*
 * Holds a shoot callback whose three arguments are each optional.
 */
using System;
using UnityEngine;

namespace GALBENO.Projectile.BulletPatterns
{
    public struct BulletPatternData
    {
        public Action<Vector3?, float?, Vector2?> ShootCallback;
    }
}
