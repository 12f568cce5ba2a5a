/*
 * Pooled one-shot particle effect. Awake caches the ParticleSystem, and each activation by the
 * pool plays it. Update then hands it back through Release once it stops playing.
 */
using UnityEngine;

namespace GALBENO.Utils.PooledObject
{
    public class PooledParticleSystem : MonoBehaviour, IPooledObject<PooledParticleSystem>
    {
        private MonoObjectPool<PooledParticleSystem> _pool;
        private ParticleSystem _particleSystem;

        public void SetPool(MonoObjectPool<PooledParticleSystem> pool)
        {
            _pool = pool;
        }

        private void Awake()
        {
            _particleSystem = GetComponent<ParticleSystem>();
        }

        private void OnEnable()
        {
            _particleSystem.Play();
        }

        private void Update()
        {
            if (!_particleSystem.isPlaying)
            {
                // Release only deactivates the object, and the pool reuses it on a later Get.
                _pool.Release(this);
            }
        }
    }
}
