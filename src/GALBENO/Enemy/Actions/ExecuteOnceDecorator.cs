/*
 * Behaviour-tree decorator that runs its child until the child returns Success or Failure, then
 * returns Success on every later tick without running the child again. Any other result lets the
 * child run again on the next tick, and resetting the node clears the flag.
 */
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace GALBENO.Enemy.Actions
{
    [Category("Enemy Control")]
    [Description("Executes the child node only once.")]
    public class ExecuteOnceDecorator : BTDecorator
    {
        private bool hasExecuted;

        protected override Status OnExecute(Component agent, IBlackboard blackboard)
        {
            if (hasExecuted)
                return Status.Success;

            var result = decoratedConnection.Execute(agent, blackboard);
            if (result == Status.Success || result == Status.Failure)
                hasExecuted = true;

            return result;
        }

        protected override void OnReset()
        {
            hasExecuted = false;
        }
    }
}
