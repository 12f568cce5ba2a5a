/*
 * Fires shots with no direction, angle or offset, the first one immediately and the rest spaced by
 * _timeBetweenShots. Because the count is a float, 2.5 runs the loop for i = 1 and 2, giving 3
 * shots.
 */
using System.Collections;
using UnityEngine;

namespace GALBENO.Projectile.BulletPatterns
{
    [CreateAssetMenu(menuName = "Bullet Patterns/Chained Shot Pattern")]
    public class ChainedShotPattern : BulletPatternDefinition
    {
        [Range(1, 100)]
        [SerializeField] private float _numberOfShots = 1;
        [Range(0, 10)]
        [SerializeField] private float _timeBetweenShots = 1;

        protected override IEnumerator BulletPatternCoroutine(BulletPatternData data)
        {
            data.ShootCallback.Invoke(null, null, null);
            for (int i = 1; i < _numberOfShots; i++)
            {
                yield return new WaitForSeconds(_timeBetweenShots);
                data.ShootCallback.Invoke(null, null, null);
            }
        }
    }
}
