using System.Collections.Generic;
using UnityEngine;

namespace GALBENO.Utils
{
    /// <summary>
    /// Reuses released instances of a prefab; a new instance is told its pool so it can release itself.
    /// </summary>
    public abstract class MonoObjectPool<T> : MonoBehaviour where T : MonoBehaviour, IPooledObject<T>
    {
        [SerializeField] private T _prefab;

        [Tooltip("Most instances the pool makes; 0 for no limit. Get gives null past it.")]
        [SerializeField] private int _maxSize;

        private readonly List<T> _instances = new();

        public T Prefab => _prefab;

        public void SetPrefab(T prefab)
        {
            _prefab = prefab;
        }

        public T Get(Vector3 position) => Get(position, Quaternion.identity);

        public T Get(Vector3 position, Quaternion rotation) => Get(position, rotation, false, null);

        public T Get(Vector3 position, Quaternion rotation, bool local, Transform parent)
        {
            if (parent == null)
            {
                parent = transform;
            }

            _instances.RemoveAll(instance => !instance);
            var obj = _instances.Find(instance => !instance.gameObject.activeSelf);
            if (obj == null)
            {
                if (_maxSize > 0 && _instances.Count >= _maxSize)
                {
                    return null;
                }

                // Instantiated from the prefab made inactive, so the copy's Awake and OnEnable
                // first run when it is activated below, once.
                _prefab.gameObject.SetActive(false);
                obj = Instantiate(_prefab, parent);
                _prefab.gameObject.SetActive(true);
                obj.SetPool(this);
                _instances.Add(obj);
            }
            else
            {
                obj.transform.SetParent(parent, false);
            }

            if (local)
            {
                obj.transform.localPosition = position;
                obj.transform.localRotation = rotation;
            }
            else
            {
                obj.transform.SetPositionAndRotation(position, rotation);
            }

            // Activated last, so OnEnable resets the object before the caller changes it.
            obj.gameObject.SetActive(true);
            return obj;
        }

        public void Release(T obj)
        {
            obj.gameObject.SetActive(false);
        }
    }
}
