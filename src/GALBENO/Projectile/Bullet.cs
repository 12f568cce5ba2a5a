/*
 * A pooled bullet that damages the first IDamageable its trigger touches and then releases itself.
 * A Bubble can catch it instead: the bullet disables its collider, stops its own trajectory,
 * pushes back its expiry, changes colour and follows the bubble each frame with smoothed velocity.
 * CanInteract turns false after a hit or a catch, and OnEnable restores the attribute snapshot
 * taken in Awake.
 */
using DG.Tweening;
using GALBENO.Damage;
using GALBENO.Managers;
using UnityEngine;
using UnityEngine.Serialization;

namespace GALBENO.Projectile
{
    public class Bullet : ProjectileBase
    {
        [SerializeField] private Color _caughtColor;
        [SerializeField] private float _bubbleHomingSpeed = 2.5f;
        [SerializeField] private float _bubbleHomingSmoothTime = 0.1f;
        [SerializeField] private float _damage = 1f;
        [SerializeField] private SpriteRenderer _sprite;
        private Color _originalColor;
        /// <summary>
        /// ProjectileAttribute is a struct, so this is a copy that later trajectory or attribute
        /// changes don't touch.
        /// </summary>
        private ProjectileAttribute _initialAttributes;
        private Collider2D _collider;
        private bool _isCaught;
        private Bubble _targetBubble;
        private Vector2 _bubbleHomingVelocity;
        private Vector2 _bubbleHomingAcc;
        private bool _isHit;

        private void Awake()
        {
            _collider = GetComponent<Collider2D>();
            _initialAttributes = ProjectileAttributes;
            _originalColor = _sprite.color;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Catching turns the collider off; reuse turns it back on.
            _collider.enabled = true;
            _isCaught = false;
            _isHit = false;
            _targetBubble = null;
            // Undoes the None trajectory set by a catch and any override applied by a pattern.
            _projectileAttributes = _initialAttributes;
            _bubbleHomingVelocity = Vector2.zero;
            _sprite.color = _originalColor;
        }

        protected override void Update()
        {
            base.Update();
            BubbleFollowUpdate();
        }

        /// <summary>
        /// Target velocity is a pull toward the bubble at _bubbleHomingSpeed plus the bubble's own
        /// forward speed, so the bullet keeps pace while closing in. Example: a bubble moving right
        /// at 4 with the bullet below it gives up × 2.5 + right × 4. SmoothDamp eases toward that
        /// velocity.
        /// </summary>
        private void BubbleFollowUpdate()
        {
            if (!_isCaught || !_targetBubble) return;
            var dirToBubble = (_targetBubble.transform.position - transform.position).normalized;
            var velByBubble = _targetBubble.transform.right * _targetBubble.ProjectileAttributes.Speed;
            _bubbleHomingVelocity = Vector2.SmoothDamp(
                _bubbleHomingVelocity,
                dirToBubble * _bubbleHomingSpeed + velByBubble,
                ref _bubbleHomingAcc,
                _bubbleHomingSmoothTime);
            transform.Translate(_bubbleHomingVelocity * Time.deltaTime, Space.World);
        }

        public bool TryGetCaught(Bubble bubble)
        {
            if (!CanInteract)
            {
                return false;
            }

            // Unparenting keeps a BulletGroup from moving it, and BulletGroup skips children that
            // are no longer parented when it is destroyed.
            transform.SetParent(null);
            _collider.enabled = false;
            _projectileAttributes.Trajectory = TrajectoryType.None;
            _targetBubble = bubble;
            // Starts following with its current velocity so there's no jump.
            _bubbleHomingVelocity = transform.right * ProjectileAttributes.Speed;
            // Expired needs Lifetime above DestroyTime, so starting at -99 delays expiry by about
            // 99 s beyond it; the bubble destroys the bullet first in normal play.
            SetLifeTime(-99f);
            _sprite.DOColor(_caughtColor, 0.2f);

            _isCaught = true;
            return true;
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            // Also blocks a second hit in the same frame before the release takes effect.
            if (!CanInteract)
            {
                return;
            }

            var damageable = other.GetComponentInParent<IDamageable>();
            if (damageable != null)
            {
                // Hit particles appear only for bullets tagged PlayerBullet.
                if (CompareTag("PlayerBullet"))
                {
                    BattleManager.Instance.DamageParticleSystemPool.Get(transform.position, Quaternion.identity);
                }

                damageable.TakeDamage(new DamageData { DamageAmount = _damage });
                _isHit = true;
                DestroyProjectile();
            }
        }

        public bool CanInteract => !_isHit && !_isCaught;
    }
}
