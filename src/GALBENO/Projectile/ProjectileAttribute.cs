/*
 * Defines the trajectory kinds and the serializable movement settings of a projectile. The
 * inspector limits sine magnitude and sine frequency to 0–100, homing rotate speed to 0–1440, and
 * max speed to 0–10.
 */
using System;
using NodeCanvas.Framework;
using UnityEngine;
using UnityEngine.Serialization;

namespace GALBENO.Projectile
{
    public enum TrajectoryType
    {
        Straight,
        Sine,
        Homing,
        Locking,
        None
    }
    
    [Serializable]
    public struct ProjectileAttribute
    {
        public float Speed;
        public float AdditionalSpeedMultiplier;
        public float Acceleration;
        [Tooltip("The projectile will be destroyed when exits the screen after this time.")]
        public float DestroyTime;
        public TrajectoryType Trajectory;
        
        [SerializeField, Range(0, 100)]
        public float SineMagnitude;
        [SerializeField, Range(0, 100)]
        public float SineFrequency;
        [SerializeField, Range(0, 1440)]
        public float HomingRotateSpeed;
        [SerializeField]
        public bool UseMaxSpeed;
        [SerializeField, Range(0, 10)]
        public float MaxSpeed;
        
    }
}
