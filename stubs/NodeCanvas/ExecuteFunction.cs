// Stand-in for NodeCanvas, written for GALBENO; not the real package.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NodeCanvas.Framework;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{
    /// <summary>
    /// Reflection task: calls a public instance function of the agent with its parameters (values or blackboard
    /// variables), then ends in Success.
    /// </summary>
    public class ExecuteFunction<T> : ActionTask<T> where T : Component
    {
        public string functionName;
        public List<BBParameter> parameters = new();

        protected override void OnExecute()
        {
            var method = typeof(T).GetMethod(functionName, BindingFlags.Instance | BindingFlags.Public);
            if (method == null)
            {
                Debug.LogError($"{typeof(T).Name} has no function '{functionName}'.");
                EndAction(false);
                return;
            }
            foreach (var parameter in parameters) parameter.bb = blackboard;
            method.Invoke(agent, parameters.Select(p => p.objectValue).ToArray());
            EndAction();
        }
    }
}
