// Stand-in for Unity Visual Scripting, written for GALBENO; not the real package.
using System.Reflection;
using UnityEngine;

namespace Unity.VisualScripting
{
    public sealed class StaticFunctionInvoker<TParam0, TResult>
    {
        private readonly MethodInfo methodInfo;

        public StaticFunctionInvoker(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        public TResult Invoke(object target, TParam0 arg0)
        {
            return (TResult)methodInfo.Invoke(null, new object[] { arg0 });
        }

        public object Invoke(object target, params object[] args)
        {
            return methodInfo.Invoke(null, args);
        }
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult>
    {
        private readonly MethodInfo methodInfo;

        public StaticFunctionInvoker(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        public TResult Invoke(object target, TParam0 arg0, TParam1 arg1)
        {
            return (TResult)methodInfo.Invoke(null, new object[] { arg0, arg1 });
        }

        public object Invoke(object target, params object[] args)
        {
            return methodInfo.Invoke(null, args);
        }
    }

    public abstract class LudiqScriptableObject : ScriptableObject
    {
    }

    public abstract class MacroScriptableObject : LudiqScriptableObject
    {
    }
}
