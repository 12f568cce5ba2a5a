// Stand-in for Odin Inspector, written for GALBENO; not the real package.
using System;
using UnityEngine;

namespace Sirenix.OdinInspector
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class ReadOnlyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ButtonAttribute : Attribute
    {
        public string Name;

        public ButtonAttribute(string name = null)
        {
            Name = name;
        }
    }

    public abstract class SerializedScriptableObject : ScriptableObject
    {
    }
}
