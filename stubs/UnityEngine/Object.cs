// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        private static int _nextId;
        private readonly int _id = ++_nextId;
        internal bool destroyed;
        private string _name = "";

        public virtual string name
        {
            get => _name;
            set => _name = value;
        }

        internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a), bNull = IsNull(b);
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !IsNull(o);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        public override int GetHashCode() => _id;

        public override string ToString() => IsNull(this) ? "null" : $"{name} ({GetType().FullName})";

        /// <summary>Destroyed at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj) => Engine.ScheduleDestroy(obj);

        public static T Instantiate<T>(T original) where T : Object => (T)Cloner.Instantiate(original, null, false, default, default);

        public static T Instantiate<T>(T original, Transform parent) where T : Object =>
            (T)Cloner.Instantiate(original, parent, false, default, default);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
            (T)Cloner.Instantiate(original, null, true, position, rotation);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object =>
            (T)Cloner.Instantiate(original, parent, true, position, rotation);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            // Only the constructor runs here; Unity's CreateInstance also calls the object's Awake
            // and OnEnable.
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            return so;
        }
    }

    public enum Space
    {
        World,
        Self
    }
}
