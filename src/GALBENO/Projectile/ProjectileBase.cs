/*
 * Base for pooled projectiles. Each frame it ages the projectile and moves it by its trajectory
 * type; it then releases it to its pool or destroys the object if it has none. A projectile
 * expires only when DestroyTime is positive and Lifetime passes it, and an expired one is removed
 * only while off-screen, either in Update or when it becomes invisible. Subclasses extend
 * OnEnable, Update and DestroyProjectile and call the base versions.
 */
using System;
using System.Collections;
using GALBENO.Player;
using GALBENO.Utils;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Serialization;

namespace GALBENO.Projectile
{
    public class ProjectileBase : MonoBehaviour, IPooledObject<ProjectileBase>
    {
        [FormerlySerializedAs("Attributes")]
        [FormerlySerializedAs("_attributes")]
        [SerializeField] protected ProjectileAttribute _projectileAttributes;
        /// <summary>
        /// Set through SetPool. Without one, DestroyProjectile destroys the object.
        /// </summary>
        private MonoObjectPool<ProjectileBase> _pool;
        /// <summary>
        /// Updated by the renderer visibility callbacks. OnEnable sets it true so a reused
        /// projectile isn't removed before the first callback.
        /// </summary>
        private bool _visible;

        [SerializeField] [ReadOnly] private Transform _homingTarget;
        /// <summary>
        /// When set, it takes priority over _homingTarget as the steering direction.
        /// </summary>
        private Vector2? _homingDirectionOverride;
        private Transform _lockingTarget;

        [field: SerializeField] [ReadOnly] protected float Lifetime { get; private set; }
        /// <summary>
        /// A DestroyTime of 0 or less means it never expires; a negative Lifetime delays expiry.
        /// </summary>
        public bool Expired => ProjectileAttributes.DestroyTime > 0 && Lifetime > ProjectileAttributes.DestroyTime;
        public ProjectileAttribute ProjectileAttributes => _projectileAttributes;

        public void SetPool(MonoObjectPool<ProjectileBase> pool)
        {
            _pool = pool;
        }

        private void OnBecameInvisible()
        {
            _visible = false;

            if (Expired)
            {
                DestroyProjectile();
            }
        }

        private void OnBecameVisible()
        {
            _visible = true;
        }

        protected virtual void OnEnable()
        {
            Lifetime = 0f;
            _visible = true;
            _homingTarget = null;
            _homingDirectionOverride = null;
        }

        public virtual void DestroyProjectile()
        {
            if (_pool)
            {
                _pool.Release(this);
            }
            else
            {
                Destroy(gameObject);
            }
        }

        protected virtual void Update()
        {
            // Lifetime stops once expired, which freezes the sine phase and acceleration.
            if (!Expired)
            {
                Lifetime += Time.deltaTime;
            }

            if (Expired && !_visible)
            {
                DestroyProjectile();
                return;
            }

            UpdateTrajectory();
        }

        [Button]
        public void SetLifeTime(float time)
        {
            Lifetime = time;
        }

        public void SetHomingTarget(Transform target)
        {
            _homingTarget = target;
        }

        public void OverrideAttribute(ProjectileAttribute attribute)
        {
            _projectileAttributes = attribute;
        }

        public void OverrideHomingDirection(Vector2? direction)
        {
            _homingDirectionOverride = direction;
        }

        public void SetLockingTarget(Transform target) => _lockingTarget = target;

        public void SetTrajectoryType(TrajectoryType trajectoryType) => _projectileAttributes.Trajectory = trajectoryType;

        private void UpdateTrajectory()
        {
            var flightVelocity = CurrentSpeed * Time.deltaTime;
            switch (ProjectileAttributes.Trajectory)
            {
                case TrajectoryType.Straight:
                    transform.Translate(transform.right * flightVelocity, Space.World);
                    break;

                case TrajectoryType.Sine:
                    // This is the rate of change of SineMagnitude × sin(frequency × t), so the
                    // sideways drift from the straight path has amplitude SineMagnitude.
                    var yVelocity = ProjectileAttributes.SineMagnitude * ProjectileAttributes.SineFrequency *
                                    Mathf.Cos(ProjectileAttributes.SineFrequency * Lifetime) * Time.deltaTime;
                    transform.Translate(transform.right * flightVelocity + transform.up * yVelocity, Space.World);
                    break;

                case TrajectoryType.Homing:
                    if (_homingTarget || _homingDirectionOverride != null)
                    {
                        var dirToTarget = _homingDirectionOverride ?? _homingTarget.position - transform.position;
                        // Turning is capped at HomingRotateSpeed degrees per second. Example: 180
                        // with a 0.02 s frame allows 3.6° per frame.
                        var angle = Vector2.SignedAngle(transform.right, dirToTarget);
                        var maxAngle = ProjectileAttributes.HomingRotateSpeed * Time.deltaTime;
                        angle = Mathf.Clamp(angle, -maxAngle, maxAngle);
                        transform.Rotate(0f, 0f, angle);
                    }

                    // The projectile keeps moving forward even with nothing to steer toward.
                    transform.Translate(transform.right * flightVelocity, Space.World);
                    break;

                case TrajectoryType.Locking:
                    if (!_lockingTarget)
                    {
                        break;
                    }

                    // Copies the target's position and resets rotation; the target's rotation
                    // isn't copied.
                    transform.SetPositionAndRotation(_lockingTarget.position, Quaternion.identity);
                    break;

                default:
                    // Throws for values outside the enum; None falls through to the case below and
                    // does nothing.
                    throw new ArgumentOutOfRangeException();

                case TrajectoryType.None:
                    break;
            }
        }

        /// <summary>
        /// Without UseMaxSpeed the speed is Speed + Lifetime × Acceleration and the multiplier is
        /// ignored. Example with UseMaxSpeed: Speed 4, multiplier 0.5, Acceleration 2, t 1 and
        /// MaxSpeed 7 gives 6 + 2 = 8, clamped to 7.
        /// </summary>
        private float CurrentSpeed => !ProjectileAttributes.UseMaxSpeed
            ? ProjectileAttributes.Speed + Lifetime * ProjectileAttributes.Acceleration
            : Mathf.Clamp((ProjectileAttributes.AdditionalSpeedMultiplier + 1f) * ProjectileAttributes.Speed +
                          Lifetime * ProjectileAttributes.Acceleration,
                -ProjectileAttributes.MaxSpeed, ProjectileAttributes.MaxSpeed);

        /// <summary>
        /// Sets position directly each frame until within 0.25 units, then runs the callback and
        /// the virtual DestroyProjectile. Update's trajectory movement also runs during this.
        /// </summary>
        protected IEnumerator GetCollectedCoroutine(PlayerController player, Action collectCallback)
        {
            // Move towards player
            var velocity = Vector3.zero;
            while (Vector2.Distance(player.transform.position, transform.position) > 0.25f)
            {
                transform.position = Vector3.SmoothDamp(transform.position, player.transform.position,
                    ref velocity, 0.06f);
                yield return null;
            }

            // Callback
            collectCallback?.Invoke();

            // Destroy
            DestroyProjectile();
        }
    }
}
