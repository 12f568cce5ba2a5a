/*
 * Lets a pooled MonoBehaviour receive the pool it belongs to.
 */
using UnityEngine;

namespace GALBENO.Utils
{
    public interface IPooledObject<T> where T : MonoBehaviour, IPooledObject<T>
    {
        void SetPool(MonoObjectPool<T> pool);
    }
}
