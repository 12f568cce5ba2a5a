/*
 * A projectile that carries a formation. Each ProjectileBase under _groupTransform is a disabled
 * placeholder. On every enable, a child projectile is instantiated at each placeholder and locked
 * to it. The group transform rotates and pulses in scale, so the locked children trace the
 * pattern, and they are destroyed with the group unless they were reparented.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GALBENO.Projectile.Group
{
    public class BulletGroup : ProjectileBase
    {

        [SerializeField] private GroupAttribute _groupAttributes;
        [SerializeField] private Transform _groupTransform;
        [SerializeField] private ProjectileBase _childProjectilePrefab;
        private List<ProjectileBase> _childProjectiles = new();
        private List<ProjectileBase> _lockingTargets = new();

        private void Awake()
        {
            // Placeholders are gathered once; disabling them in OnEnable stops their own Update
            // from moving them.
            foreach (Transform child in _groupTransform)
            {
                if (child.TryGetComponent<ProjectileBase>(out var target))
                {
                    _lockingTargets.Add(target);
                }
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Clears the rotation and scale left from the last use.
            _groupTransform.localPosition = Vector3.zero;
            _groupTransform.localRotation = Quaternion.identity;
            _groupTransform.localScale = Vector3.one;

            _childProjectiles.Clear();
            foreach (var target in _lockingTargets)
            {
                target.enabled = false;
                // Children are created new on every enable and parented to the group root, not the
                // rotating transform. No pool is set, so releasing them destroys them.
                var childProjectile =
                    Instantiate(_childProjectilePrefab, target.transform.position, target.transform.rotation,
                        transform);
                childProjectile.SetTrajectoryType(TrajectoryType.Locking);
                childProjectile.SetLockingTarget(target.transform);
                // A lifetime of -99 keeps the children from expiring while the group lives.
                childProjectile.SetLifeTime(-99f);
                _childProjectiles.Add(childProjectile);
            }
        }

        protected override void Update()
        {
            base.Update();
            UpdateGroup();
        }

        private void UpdateGroup()
        {
            if (_groupAttributes.RotationSpeed != 0f)
            {
                // RotationSpeed is in degrees per second.
                _groupTransform.Rotate(0f, 0, _groupAttributes.RotationSpeed * Time.deltaTime);
            }

            if (_groupAttributes.RadiusWaveMagnitude != 0f)
            {
                // Scale is 1 + magnitude × sin(Lifetime × frequency). Example: magnitude 0.3
                // swings between 0.7 and 1.3.
                var currentMagnitude = Mathf.Sin(Lifetime * _groupAttributes.RadiusWaveFrequency) *
                    _groupAttributes.RadiusWaveMagnitude + 1f;
                _groupTransform.localScale = Vector3.one * currentMagnitude;
            }
        }

        public override void DestroyProjectile()
        {
            foreach (var child in _childProjectiles)
            {
                // Skips children that were destroyed or unparented, such as bullets a bubble
                // caught.
                if (child && child.transform.parent == transform)
                {
                    child.DestroyProjectile();
                }
            }
            _childProjectiles.Clear();

            base.DestroyProjectile();
        }
    }
}
