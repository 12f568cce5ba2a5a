/*
 * Fires a row of shots spread evenly along a y offset centered on zero, either all at once or one
 * per interval, and can then sweep back. Each shot goes through ShootCallback with only an offset
 * set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace GALBENO.Projectile.BulletPatterns
{
    [CreateAssetMenuAttribute(menuName = "Bullet Patterns/Linear Scatter Pattern")]
    public class LinearScatterPattern : BulletPatternDefinition
    {
        [SerializeField] [Range(2, 100)] private float _numberOfShots = 2;
        [SerializeField] [Range(0, 359)] private float _range = 1;

        [SerializeField] [Range(0, 10)] private float _timeBetweenShots = 0;
        [SerializeField] private bool _pingPong = false;
        private bool CheckPingPong => _timeBetweenShots != 0;
        
        protected override IEnumerator BulletPatternCoroutine(BulletPatternData data)
        {

            var currentOffset = - _range / 2f;
            // For a range of 2 and 3 shots, the offsets are -1, 0 and 1. A shot count of at least
            // 2 keeps the divisor nonzero.
            var deltaOffset = _range / (_numberOfShots - 1);
            for (int i = 0; i < _numberOfShots; i++)
            {
                data.ShootCallback.Invoke(null, null, new Vector2(0, currentOffset));
                currentOffset += deltaOffset;
                if (_timeBetweenShots != 0f)
                {
                    yield return new WaitForSeconds(_timeBetweenShots);
                }
            }
            
            // The return sweep needs both a nonzero delay and ping-pong turned on.
            if (_timeBetweenShots <= 0f || _pingPong == false) yield break;
            // Backs up two steps from one past the last offset, so the return sweep goes to 0 and
            // ends at -1 without repeating 1.
            currentOffset -= 2 * deltaOffset;
            for (int i = 1; i < _numberOfShots; i++)
            {
                data.ShootCallback.Invoke(null, null, new Vector2(0, currentOffset));
                currentOffset -= deltaOffset;
                if (_timeBetweenShots != 0f)
                {
                    yield return new WaitForSeconds(_timeBetweenShots);
                }
            }

        }

    }
}
