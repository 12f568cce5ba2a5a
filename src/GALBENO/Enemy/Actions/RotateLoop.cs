/*
 * Behaviour-tree action that turns the agent each frame about upVector by speed degrees per
 * second. It never ends itself.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace GALBENO.Enemy.Actions
{
    [Category("Enemy Control")]
    [Description("Rotate the agent towards the target per frame")]
    public class RotateLoop : ActionTask<Transform>
    {
        [RequiredField] public BBParameter<float> speed = 2;
        public BBParameter<Vector3> upVector = Vector3.up;
        
        protected override void OnUpdate()
        {
            agent.Rotate(upVector.value * (speed.value * Time.deltaTime));
        }
    }
}
