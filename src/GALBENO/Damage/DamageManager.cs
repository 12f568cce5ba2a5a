/*
 * Defines the damage payload and the interface for anything that can receive it.
 */
using GALBENO.Projectile;
using UnityEngine;

namespace GALBENO.Damage
{
    [System.Serializable]
    public struct DamageData
    {
        public float DamageAmount;
    }

    public interface IDamageable
    {
        void TakeDamage(DamageData damage);
    }
}
