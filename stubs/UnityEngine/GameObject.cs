// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>
    /// A node of the imitation hierarchy: it owns its component list, with the Transform first.
    /// SetActive and AddComponent pass activation changes to the engine, which sends Awake,
    /// OnEnable and OnDisable. Component lookups skip destroyed components. Tag and layer accept
    /// any value here, while Unity rejects a tag the project does not define and a layer outside 0
    /// to 31. FindGameObjectWithTag here also returns null for an unknown tag, where Unity throws.
    /// </summary>
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool activeSelfValue = true;
        /// <summary>The scene of a root object; null for objects the host made outside any scene (prefabs).</summary>
        internal SceneData rootScene;

        public Transform transform { get; private set; }
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, Type.EmptyTypes) { }

        public GameObject(string name, params Type[] components)
            : this(name, components.Contains(typeof(RectTransform)), Engine.BuildingScene)
        {
            foreach (var type in components)
            {
                if (!typeof(Transform).IsAssignableFrom(type)) AddComponent(type);
            }
        }

        internal GameObject(string name, bool rect, SceneData scene)
        {
            this.name = name;
            transform = rect ? new RectTransform() : new Transform();
            transform.gameObjectRef = this;
            components.Add(transform);
            rootScene = scene;
            scene?.roots.Add(this);
        }

        public bool activeSelf => activeSelfValue;

        public bool activeInHierarchy => activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Active in a loaded scene: the state in which scripts receive messages.</summary>
        internal bool IsLive
        {
            get
            {
                if (destroyed || !activeInHierarchy) return false;
                var scene = transform.root.gameObject.rootScene;
                return scene != null && scene.loaded && !scene.unloaded;
            }
        }

        public Scene scene => new Scene(transform.root.gameObject.rootScene);

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            activeSelfValue = value;
            Engine.UpdateActivation(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            Attach(component);
            if (IsLive) Engine.UpdateActivation(this);
            return component;
        }

        internal void Attach(Component component)
        {
            component.gameObjectRef = this;
            components.Add(component);
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var result = new List<T>();
            Collect(this, includeInactive, result);
            return result.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> result)
        {
            if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) return;
            result.AddRange(go.GetComponents<T>());
            foreach (var child in go.transform.children.ToArray()) Collect(child.gameObject, includeInactive, result);
        }

        public T GetComponentInParent<T>(bool includeInactive = false)
        {
            for (var t = transform; t != null; t = t.parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                var found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }

        public bool CompareTag(string value) => tag == value;

        public static GameObject FindGameObjectWithTag(string tag) =>
            Engine.LiveObjects().FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
    }
}
