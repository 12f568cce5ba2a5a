using UnityEngine;

namespace GALBENO.Utils
{
    /// <summary>
    /// Scene-wide single instance: it registers itself in Awake, then runs its Initialize.
    /// </summary>
    public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        public static T Instance { get; private set; }

        protected virtual void Awake()
        {
            Instance = (T)this;
            Initialize();
        }

        public abstract void Initialize();
    }
}
