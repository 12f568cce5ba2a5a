/*
 * Serializable tuning for bubbles: attraction, capacity, speed, shoot speed and its curve,
 * explosion radius and damage with their increases, extra tiny bubbles and a damage multiplier.
 * FormerlySerializedAs keeps values that were saved under the curve field's previous name.
 */
using GALBENO.Managers;
using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace GALBENO.Projectile
{
    [Serializable]
    public struct BubbleAttribute
    {
        public float AttractionRadius;
        public int BulletCapacity;
        public float SpeedMultiplier;
        public float UnCollectableTime;
        [FormerlySerializedAs("ShootSpeedMultipler")]
        public AnimationCurve ShootSpeedCurve;
        public float ShootSpeed;
        public float BaseExplodeRadius;
        public float ExplodeRadiusIncrease;
        public float BaseExplodeDamage;
        public float ExplodeDamageIncrease;
        public int ExtraTinyBubbleAmount;
        public float DamageMultiplier;
    }
}
