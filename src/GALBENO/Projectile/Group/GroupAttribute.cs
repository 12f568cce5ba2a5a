/*
 * Serializable tuning for a projectile group's rotation speed and radius wave.
 */
using System;
using UnityEngine;

namespace GALBENO.Projectile.Group
{
    [Serializable]
    public struct GroupAttribute
    {
        public float RotationSpeed;
        public float RadiusWaveMagnitude;
        public float RadiusWaveFrequency;
    }
}
