/*
 * Serializable bundle of player tuning values set in the inspector. It covers movement speed, shot
 * delay and extra bullets, bubble and bullet ammo, bubble consumption, recovery and size increase,
 * and invincibility time.
 */
using System;
using GALBENO.Pickups;
using GALBENO.Projectile;
using UnityEngine;
using GALBENO.Damage;
using DG.Tweening;
using GALBENO.Managers;
using MoreMountains.Feedbacks;
using TMPro;
using GALBENO.BattleUI;
using GALBENO.Utils;
using UnityEngine.InputSystem;

namespace GALBENO.Player
{
    [Serializable]
    public struct PlayerAttribute
    {
        public float MoveSpeed;
        public int AdditionalBullets;
        public float BulletShotDelay;
        public float MaxBubbleAmmo;
        public int MaxBulletAmmo;
        public float BubbleConsumption;
        public float BubbleRecoverAmount;
        public float BubbleSizeIncrease;
        public float InvincibleTime;
    }
}
