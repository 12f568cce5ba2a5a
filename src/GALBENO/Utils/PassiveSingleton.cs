using UnityEngine;

namespace GALBENO.Utils
{
    /// <summary>
    /// Single instance that registers itself only when its owner calls Initialize.
    /// </summary>
    public abstract class PassiveSingleton<T> : MonoBehaviour where T : PassiveSingleton<T>
    {
        public static T Instance { get; private set; }

        public virtual void Initialize()
        {
            Instance = (T)this;
        }
    }
}
