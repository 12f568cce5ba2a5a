/*
 * A bubble projectile that flies straight at first, catches enemy bullets it touches, and explodes
 * on enemies or is collected by the player. Shoot starts a timer; until it runs out, speed eases
 * from the shoot speed to the prefab speed and the bubble can't be collected. When the timer ends,
 * the bubble switches to homing: it steers straight up by default, or toward a nearby enemy bullet
 * or, once it holds bullets, an enemy. Caught bullets follow it, wrap with it across the screen
 * edges and are destroyed with it. The state field moves from Empty to Charged when a bullet is
 * caught, and to Dead after an explosion or collection; after that, only base movement and
 * lifetime keep running. OnEnable resets everything because instances are reused from a pool.
 */
using System.Collections;
using System.Collections.Generic;
using GALBENO.Damage;
using GALBENO.Managers;
using GALBENO.Player;
using GALBENO.Utils;
using DG.Tweening;
using MoreMountains.Feedbacks;
using Sirenix.OdinInspector;
using UnityEngine;

namespace GALBENO.Projectile
{
    public class Bubble : ProjectileBase
    {
        /// <summary>
        /// Replaced through OverrideAttribute; it holds capacity, radii, damage and timing values.
        /// </summary>
        [ReadOnly] [SerializeField] private BubbleAttribute _attributes;
        [SerializeField] private LayerMask _enemyBulletLayer;
        [SerializeField] private LayerMask _enemyLayer;
        /// <summary>
        /// Wrap area: crossing the top, right or left edge moves the bubble to the opposite side.
        /// The bottom edge has no check.
        /// </summary>
        [SerializeField] private Bounds _teleportBound;
        /// <summary>
        /// Only its x range is used, as the horizontal limits for tiny bubbles spawned by the
        /// explosion.
        /// </summary>
        [SerializeField] private Bounds _tinyBubbleBound;
        [SerializeField] private MMF_Player _mergeVFX;

        /// <summary>
        /// Empty, Charged or Dead; it decides what the bubble homes on and whether triggers and
        /// per-frame logic still run.
        /// </summary>
        [ReadOnly] [SerializeField] private BubbleState _bubbleState;
        [ReadOnly] [SerializeField] private Transform _target;
        /// <summary>
        /// Height the sprite is squeezed to at Shoot before it stretches back while flying.
        /// </summary>
        [ReadOnly] [SerializeField] private float _squeezeScale = 0.2f;
        [ReadOnly] [SerializeField] private float _fluctuationScale = 0.05f;
        [ReadOnly] [SerializeField] private float _fluctuationTime = 2f;
        /// <summary>
        /// Bullet component of the current target, if it has one, so a target bullet is dropped
        /// once it has been caught or has hit something.
        /// </summary>
        private Bullet _targetBullet;

        private readonly List<Bullet> _caughtBullets = new();
        /// <summary>
        /// Set to UnCollectableTime by Shoot and counted down each frame. It starts at 0, so the
        /// bubble counts as collectable until Shoot is called.
        /// </summary>
        private float _unCollectableTimer;
        /// <summary>
        /// The prefab's speed, taken once in Awake, because UpdateTimers overwrites the current
        /// Speed every frame during the ease.
        /// </summary>
        private float _finalSpeed;
        private SpriteRenderer _sprite;

        public bool CanCollect => _unCollectableTimer <= 0;
        public int CaughtBullets => _caughtBullets.Count;
        public BubbleAttribute BubbleAttribute => _attributes;

        private void Awake()
        {
            // Awake runs once per instance, so a pooled bubble still eases toward the prefab speed
            // each time it is reused.
            _finalSpeed = ProjectileAttributes.Speed;
            _sprite = GetComponentInChildren<SpriteRenderer>();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            _bubbleState = BubbleState.Empty;
            _target = null;
            _targetBullet = null;
            _caughtBullets.Clear();

            // Reset because UpdateTimers switches the trajectory to Homing and Explode switches it
            // to None.
            _projectileAttributes.Trajectory = TrajectoryType.Straight;

            // Kills the endless scale and rotation loops from the last flight before the transform
            // is reset.
            _sprite.transform.DOKill();
            _sprite.transform.localScale = Vector3.one;
            _sprite.transform.localRotation = Quaternion.identity;
        }

        protected override void Update()
        {
            base.Update();
            // base.Update has already run, so a dead bubble still ages and moves; only wrapping,
            // timers and targeting stop.
            if (_bubbleState == BubbleState.Dead)
            {
                return;
            }

            UpdateTeleport();
            UpdateTimers();
            UpdateHomingTarget();
        }

        private void UpdateTeleport()
        {
            var offset = Vector3.zero;
            // Example: bound centred at 0 with height 10 has max.y 5; at y 5.2 the offset is
            // -9.99, so the bubble lands at -4.79, just inside the bottom edge. The 0.01 keeps it
            // off the opposite edge.
            if (transform.position.y > _teleportBound.max.y)
            {
                // Top -> bottom
                offset += new Vector3(0, 0.01f - _teleportBound.size.y, 0);
            }

            // If/else, so at most one horizontal wrap happens per frame.
            if (transform.position.x > _teleportBound.max.x)
            {
                // Right -> left
                offset += new Vector3(0.01f - _teleportBound.size.x, 0, 0);
            }
            else if (transform.position.x < _teleportBound.min.x)
            {
                offset += new Vector3(-0.01f + _teleportBound.size.x, 0, 0);
            }

            if (offset == Vector3.zero)
            {
                return;
            }

            transform.position += offset;
            // Caught bullets get the same shift so they stay next to the bubble instead of chasing
            // it across the whole screen.
            foreach (var bullet in _caughtBullets)
            {
                bullet.transform.position += offset;
            }
        }

        private void UpdateTimers()
        {
            if (!CanCollect)
            {
                // Decrease un-collectable timer
                _unCollectableTimer -= Time.deltaTime;

                // Update current speed
                var progress = 1f - _unCollectableTimer / _attributes.UnCollectableTime;
                // Progress runs from 0 to 1 as the timer drains. Example: UnCollectableTime 1 and
                // timer 0.25 give 0.75; the curve value then lerps ShootSpeed toward _finalSpeed,
                // and Mathf.Lerp clamps it to that range.
                var currentCurve = _attributes.ShootSpeedCurve.Evaluate(progress);
                _projectileAttributes.Speed = Mathf.Lerp(_attributes.ShootSpeed, _finalSpeed, currentCurve);

                // True only on the frame the timer crosses zero, so the switch to Homing with an
                // upward default happens once per Shoot.
                if (CanCollect)
                {
                    // Mark as collectable
                    _projectileAttributes.Trajectory = TrajectoryType.Homing;
                    SetDefaultHomingDirection();
                }
            }
        }

        private void UpdateHomingTarget()
        {
            // A charged bubble looks for enemies first and only falls back to enemy bullets if it
            // found none and still has room. An empty bubble only looks for bullets. Before the
            // timer ends the trajectory is Straight, so targets found then don't steer it yet.
            if (_bubbleState == BubbleState.Charged)
            {
                UpdateHomingTarget(_attributes.AttractionRadius, _enemyLayer);

                if (!_target && _caughtBullets.Count < _attributes.BulletCapacity)
                {
                    UpdateHomingTarget(_attributes.AttractionRadius, _enemyBulletLayer);
                }
            }
            else if (_bubbleState == BubbleState.Empty)
            {
                UpdateHomingTarget(_attributes.AttractionRadius, _enemyBulletLayer);
            }
        }

        /// <summary>
        /// A held target is kept until it becomes inactive, stops being interactable or leaves the
        /// radius. Otherwise OverlapCircle picks one collider on the layer, and clearing the
        /// direction override makes the base class steer toward it.
        /// </summary>
        private void UpdateHomingTarget(float attractionRadius, LayerMask targetLayer)
        {
            if (_target)
            {
                if (!_target.gameObject.activeInHierarchy || _targetBullet?.CanInteract == false ||
                    Vector3.Distance(_target.position, transform.position) > attractionRadius)
                {
                    // Target get destroyed or out of range => Go back to default
                    SetDefaultHomingDirection();
                }
            }
            else
            {
                var newTarget = Physics2D.OverlapCircle(transform.position, attractionRadius, targetLayer);
                if (newTarget)
                {
                    _target = newTarget.transform;
                    OverrideHomingDirection(null);
                    SetHomingTarget(_target);
                    // Leaves _targetBullet null for enemies, so the CanInteract check above is
                    // skipped for them.
                    _target.TryGetComponent(out _targetBullet);
                }
                else if (_target is not null)
                {
                    // Target out of range => Go back to default
                    SetDefaultHomingDirection();
                }
            }
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            // Stops a dead bubble from exploding twice or being collected after exploding.
            if (_bubbleState == BubbleState.Dead) return;
            
            // TryGetCaught refuses bullets that are already caught or have hit something. After a
            // catch, the bubble drops its target and goes back to steering up.
            if (other.CompareTag("EnemyBullet") && HasBulletSlot)
            {
                if (!other.TryGetComponent<Bullet>(out var bullet) || !bullet.TryGetCaught(this))
                {
                    return;
                }

                _caughtBullets.Add(bullet);
                SetDefaultHomingDirection();
                _bubbleState = BubbleState.Charged;
            }

            // Enemy contact explodes the bubble whether it is empty or charged.
            if (other.CompareTag("Enemy"))
            {
                Explode();
                _bubbleState = BubbleState.Dead;
            }

            if (other.CompareTag("Player") && CanCollect)
            {
                if (!other.TryGetComponent<PlayerController>(out var player))
                {
                    return;
                }

                GetCollected(player);
                _bubbleState = BubbleState.Dead;
            }
        }

        private void GetCollected(PlayerController player)
        {
            // The base coroutine pulls the bubble to the player, then runs this callback (merge
            // effect, hand-off to the player), then calls DestroyProjectile, which also destroys
            // the caught bullets.
            StartCoroutine(GetCollectedCoroutine(player, () =>
            {
                _mergeVFX.PlayFeedbacks();
                player.CollectBubble(this);
            }));
        }

        private void Explode()
        {
            // Example: base damage 2, increase 1 and 3 caught bullets give 5; DamageMultiplier 0.5
            // gives ceil(5 × 1.5) = 8. A multiplier of 0 or less leaves the damage unrounded and
            // unscaled.
            var explodeDamage = _attributes.BaseExplodeDamage + _attributes.ExplodeDamageIncrease * _caughtBullets.Count;
            var explodeRadius =
                _attributes.BaseExplodeRadius + _attributes.ExplodeRadiusIncrease * _caughtBullets.Count;
            if (_attributes.DamageMultiplier > 0)
            {
                explodeDamage = Mathf.Ceil(explodeDamage * (_attributes.DamageMultiplier + 1));
            }

            // The coroutine waits 0.1 s, damages enemies, spawns ExtraTinyBubbleAmount + 1 tiny
            // bubbles within BaseExplodeRadius (not the grown radius), waits 0.1 s more, then
            // destroys the bubble.
            StartCoroutine(BubbleExplode(explodeDamage, explodeRadius));

            // Trajectory None holds the bubble in place during the delay. The effect is scaled to
            // the blast diameter.
            _projectileAttributes.Trajectory = TrajectoryType.None;
            var vfx = BattleManager.Instance.BubbleExplodeVFXPool.Get(_sprite.transform.position, Quaternion.identity);
            vfx.transform.localScale = Vector3.one * explodeRadius * 2;
        }

        private IEnumerator BubbleExplode(float damage, float radius)
        {
            // Delay 0.1 sec
            yield return new WaitForSeconds(0.1f);

            // Deal damage
            foreach (var enemy in Physics2D.OverlapCircleAll(_sprite.transform.position, radius, _enemyLayer))
            {
                // One TakeDamage call is made per overlapping collider; GetComponentInParent lets
                // colliders on child objects reach the damageable.
                enemy.GetComponentInParent<IDamageable>()?.TakeDamage(new DamageData { DamageAmount = damage });
            }

            // Generate tiny bubble
            GenerateTinyBubbles(_attributes.ExtraTinyBubbleAmount + 1, _attributes.BaseExplodeRadius, transform.position,
                _tinyBubbleBound.min.x, _tinyBubbleBound.max.x);

            // Delay 0.1 sec
            yield return new WaitForSeconds(0.1f);

            // Destroy
            DestroyProjectile();
        }

        /// <summary>
        /// Static, so it can be called without a Bubble. Each tiny bubble is placed 0.2 to
        /// generateRadius units from the origin. A point outside [minX, maxX] is mirrored through
        /// the origin, and the mirrored point isn't checked again.
        /// </summary>
        public static void GenerateTinyBubbles(int bubbleAmount, float generateRadius, Vector3 originPos, float minX,
            float maxX)
        {
            var baseDirection = Random.Range(0f, Mathf.PI * 2);
            for (int i = 0; i < bubbleAmount; i++)
            {
                var offsetMagnitude = Random.Range(0.2f, generateRadius);
                // Each step turns the direction 90–150°, so consecutive bubbles spread apart.
                // Example: start 0°, add 120° then 100°, giving 120° and 220°.
                baseDirection += Random.Range(90f, 150f) * Mathf.Deg2Rad;
                var testOffset = new Vector3(offsetMagnitude * Mathf.Cos(baseDirection),
                    offsetMagnitude * Mathf.Sin(baseDirection));
                var testPoint = originPos + testOffset;
                if (testPoint.x < minX || testPoint.x > maxX)
                {
                    // Check if point is out of bound
                    testPoint = originPos - testOffset;
                }

                var tinyBubble = BattleManager.Instance.TinyBubblePool.Get(testPoint, Quaternion.identity);
                // Points the right axis, the one ProjectileBase moves along, upward.
                tinyBubble.transform.right = Vector3.up;
            }
        }

        public override void DestroyProjectile()
        {
            foreach (var bullet in _caughtBullets)
            {
                // A Unity null check, because a caught bullet may already have been destroyed.
                if (bullet)
                {
                    bullet.DestroyProjectile();
                }
            }

            base.DestroyProjectile();
        }

        /// <summary>
        /// Used after a catch, after losing a target and when the bubble becomes collectable. The
        /// override makes homing steer straight up.
        /// </summary>
        private void SetDefaultHomingDirection()
        {
            _target = null;
            _targetBullet = null;
            OverrideHomingDirection(Vector2.up);
            SetHomingTarget(null);
        }

        private bool HasBulletSlot => _caughtBullets.Count < _attributes.BulletCapacity;

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = Color.blue;
            Gizmos.DrawWireSphere(transform.position, _attributes.AttractionRadius);
        }

        /// <summary>
        /// Call after the bubble is placed; it starts the uncollectable phase. Y scale jumps to
        /// _squeezeScale and grows to 1 - _fluctuationScale over that phase, while X stays
        /// stretched.
        /// </summary>
        [Button]
        public void Shoot()
        {
            // Set uncollectable time
            _unCollectableTimer = _attributes.UnCollectableTime;

            // Fluctuation while flying
            _sprite.transform.localScale = _sprite.transform.localScale.SetX(1f + _fluctuationScale);
            _sprite.transform.DOScaleY(1f - _fluctuationScale, _attributes.UnCollectableTime)
                .From(_squeezeScale, true)
                .SetEase(Ease.Linear)
                .OnComplete(() =>
                {
                    // Endless yoyo loops start only after the squeeze ends; OnEnable kills them
                    // when the bubble is reused.
                    _sprite.transform.DOScale(new Vector3(1f - _fluctuationScale, 1f + _fluctuationScale),
                            _fluctuationTime)
                        .SetEase(Ease.InOutQuad)
                        .SetLoops(-1, LoopType.Yoyo);

                    // Rotates to a random 60–120° with a random start delay.
                    _sprite.transform.DOLocalRotate(new Vector3(0f, 0f, Random.Range(60, 120)), _fluctuationTime * 1.5f)
                        .SetDelay(Random.Range(0f, 1f))
                        .SetEase(Ease.InOutQuad)
                        .SetLoops(-1, LoopType.Yoyo);
                });
        }

        public void OverrideAttribute(BubbleAttribute newAttributes)
        {
            _attributes = newAttributes;
            // Only SpeedMultiplier reaches the projectile attributes, and CurrentSpeed uses it
            // only when UseMaxSpeed is set.
            _projectileAttributes.AdditionalSpeedMultiplier = _attributes.SpeedMultiplier;
        }
    }
}
