/*
 * A pickup built on ProjectileBase: on its first player contact after being enabled, it starts the
 * base collection coroutine with a callback that restores a fixed amount of the player's bubble
 * ammo.
 */
using GALBENO.Managers;
using GALBENO.Player;
using GALBENO.Projectile;
using GALBENO.Utils;
using MoreMountains.Feedbacks;
using UnityEngine;
using UnityEngine.Events;

namespace GALBENO.Pickups
{
    public class TinyBubble : ProjectileBase
    {
        [SerializeField] private float _recoverAmount = 0.5f;
        private PlayerController _player;

        private bool _canInteract;
        private void Start()
        {
            _player = MonoSingleton<BattleManager>.Instance.Player;
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            // Reset on every enable, so a disabled and re-enabled instance can be collected again.
            _canInteract = true;
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            if (_canInteract && other.CompareTag("Player"))
            {
                // Cleared before the coroutine starts, so further overlaps during collection
                // cannot apply the recovery a second time.
                _canInteract = false;
                StartCoroutine(GetCollectedCoroutine(_player, () => _player.RecoverBubble(_recoverAmount)));
            }
        }
    }
}
