using System;
using System.Reflection;
using UnityEngine;

namespace GALBENO.Start
{
    /// <summary>
    /// Sets serialized fields (private ones and [field: SerializeField] properties too), as the inspector does.
    /// </summary>
    internal static class Inspector
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static T Set<T>(this T target, string field, object value) where T : class
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, Flags) ?? type.GetField($"<{field}>k__BackingField", Flags);
                if (info == null) continue;
                info.SetValue(target, value);
                return target;
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>A new object under a parent (or at the root), with the given components.</summary>
        public static GameObject Make(string name, Transform parent, params Type[] components)
        {
            var go = new GameObject(name, components);
            if (parent != null) go.transform.SetParent(parent, false);
            return go;
        }

        public static GameObject At(this GameObject go, float x, float y)
        {
            go.transform.localPosition = new Vector3(x, y, 0);
            return go;
        }
    }
}
