/*
 * Base asset for firing patterns. A subclass coroutine decides timing and calls ShootCallback with
 * an optional direction, angle and offset. StartPattern's callback takes a projectile from the
 * pool at the anchor, works out its direction, turns and offsets it, applies optional attributes
 * and tells the controller. The final callback runs after the whole pattern finishes.
 */
using System;
using System.Collections;
using GALBENO.Enemy;
using GALBENO.Managers;
using GALBENO.Projectile;
using UnityEngine;

namespace GALBENO.Projectile.BulletPatterns
{
    public abstract class BulletPatternDefinition : ScriptableObject
    {
        [SerializeField] protected Vector2 _defaultDirection = Vector2.down;
        [SerializeField] protected bool _useAnchorDirection;

        public IEnumerator StartPattern(Transform anchor, Action callback, bool aimPlayer, ProjectileAttribute? attribute,
            ProjectilePool pool, EnemyController controller)
        {
            yield return BulletPatternCoroutine(new BulletPatternData()
            {
                ShootCallback = (direction, angle, offset) =>
                {
                    var projectile = pool.Get(anchor.position, Quaternion.identity);
                    if (!projectile)
                    {
                        return;
                    }

                    // Order of precedence: the anchor's facing, then the passed direction, then
                    // toward the player if aimPlayer, otherwise the default.
                    if (_useAnchorDirection)
                    {
                        direction = anchor.right;
                    }

                    if (direction == null)
                    {
                        if (aimPlayer)
                        {
                            direction = BattleManager.Instance.Player.transform.position -
                                        anchor.position;
                        }
                        else
                        {
                            direction = _defaultDirection;
                        }
                    }

                    // A null or zero angle skips this. Otherwise the direction is turned that many
                    // degrees about Z, counterclockwise for positive values.
                    if (angle is > 0 or < 0)
                    {
                        var rotationOffset = Quaternion.Euler(0, 0, angle.Value);
                        direction = rotationOffset * direction;
                    }

                    // ProjectileBase moves along the right axis.
                    projectile.transform.right = direction.Value;

                    if (offset != null)
                    {
                        // The offset is in the projectile's local space after turning, so offset x
                        // pushes it along the firing direction.
                        projectile.transform.Translate(offset.Value, Space.Self);
                    }

                    if (attribute != null)
                    {
                        projectile.OverrideAttribute(attribute.Value);
                    }

                    // Skipped when the pool returned nothing.
                    controller.Shoot();
                }
            });
            // Unity waits for a nested yielded IEnumerator, so this runs after the last shot.
            callback?.Invoke();
        }

        protected abstract IEnumerator BulletPatternCoroutine(BulletPatternData data);
    }
}
