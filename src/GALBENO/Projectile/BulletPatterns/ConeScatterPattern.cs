/*
 * Fires a fan of shots spread evenly across a cone, either all at once or one per interval. In
 * ping-pong mode it then sweeps back to the first angle. Each shot goes through the data's
 * ShootCallback with only an angle set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace GALBENO.Projectile.BulletPatterns
{
    [CreateAssetMenu(menuName = "Bullet Patterns/Cone Scatter Pattern")]
    public class ConeScatterPattern : BulletPatternDefinition
    {
        [SerializeField] [Range(2, 100)] private float _numberOfShots = 2;
        [SerializeField] [Range(0, 360)] private float _coneDegree = 60;

        [SerializeField] [Range(0, 10)] private float _timeBetweenShots = 0;
        [SerializeField] private bool _pingPong = false;
        private bool CheckPingPong => _timeBetweenShots != 0;

        protected override IEnumerator BulletPatternCoroutine(BulletPatternData data)
        {
            var currentDegree = -_coneDegree / 2f;
                // A shot count of at least 2 keeps the divisor nonzero. For 60 degrees and 3 shots
                // the angles are -30, 0 and 30.
                var deltaDegree = _coneDegree / (_numberOfShots - 1);

            for (int i = 0; i < _numberOfShots; i++)
            {
                data.ShootCallback.Invoke(null, currentDegree, null);
                currentDegree += deltaDegree;
                if (_timeBetweenShots != 0f)
                {
                    yield return new WaitForSeconds(_timeBetweenShots);
                }
            }
            
            // The return sweep happens only with a delay set, so shots fired all at once end after
            // one sweep.
            if (_timeBetweenShots <= 0f || _pingPong == false) yield break;
            // The forward loop leaves the angle one step past the last shot, so two steps back
            // gives the second-to-last angle. In the example above, it returns through 0 to -30
            // without repeating 30.
            currentDegree -= 2 * deltaDegree;
            for (int i = 1; i < _numberOfShots; i++)
            {
                data.ShootCallback.Invoke(null, currentDegree, null);
                currentDegree -= deltaDegree;
                if (_timeBetweenShots != 0f)
                {
                    yield return new WaitForSeconds(_timeBetweenShots);
                }
            }
            
        }

    }
}
