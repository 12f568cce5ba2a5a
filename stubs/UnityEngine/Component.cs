// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System.Collections;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>
    /// Component queries pass through to the owning game object, and setting enabled on a live
    /// object runs the engine's activation pass. Unlike Unity's MonoBehaviour, this one has no
    /// StopAllCoroutines, CancelInvoke, InvokeRepeating or StartCoroutine taking a method name.
    /// </summary>
    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject => gameObjectRef;
        public Transform transform => gameObjectRef.transform;

        public override string name
        {
            get => gameObjectRef.name;
            set => gameObjectRef.name = value;
        }

        public string tag
        {
            get => gameObjectRef.tag;
            set => gameObjectRef.tag = value;
        }

        public bool CompareTag(string value) => gameObjectRef.CompareTag(value);
        public T GetComponent<T>() => gameObjectRef.GetComponent<T>();
        public Component GetComponent(System.Type type) => gameObjectRef.GetComponent(type);
        public bool TryGetComponent<T>(out T component) => gameObjectRef.TryGetComponent(out component);
        public T[] GetComponents<T>() => gameObjectRef.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => gameObjectRef.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObjectRef.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>(bool includeInactive = false) => gameObjectRef.GetComponentInParent<T>(includeInactive);
    }

    public class Behaviour : Component
    {
        [SerializeField] internal bool m_Enabled = true;
        internal bool awoken;
        internal bool enabledState;
        internal bool started;

        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (gameObjectRef != null && gameObjectRef.IsLive) Engine.UpdateActivation(gameObjectRef);
            }
        }

        public bool isActiveAndEnabled => m_Enabled && gameObjectRef != null && gameObjectRef.IsLive;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public void StopCoroutine(Coroutine routine)
        {
            // As in Unity: a null routine is an error, not a no-op.
            if (routine == null) throw new System.NullReferenceException("routine is null");
            Engine.StopCoroutine(routine);
        }

        public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
    }
}
