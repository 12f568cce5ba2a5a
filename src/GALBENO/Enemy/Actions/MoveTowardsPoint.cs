/*
 * Behaviour-tree action that moves the agent in a straight line toward a point given in camera
 * viewport coordinates. The point is either absolute or an offset from the agent's own viewport
 * position, and the agent moves at a fixed world speed.
 */
using GALBENO.Utils;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace GALBENO.Enemy.Actions
{
    [Category("Enemy Control")]
    [Description("Moves the agent towards to target per frame without pathfinding")]
    public class MoveTowardsPoint : ActionTask<Transform>
    {
        public BBParameter<float> speed = 2;
        public BBParameter<Vector2> viewPoint;
        public BBParameter<float> stopDistance = 0.1f;
        public bool relativeToSelf;
        public bool waitActionFinish;

        private Vector3 _targetPosition;

        //Use this for initialization
        protected override void OnExecute()
        {
            base.OnExecute();

            if (relativeToSelf)
            {
                // Example: an agent at viewport (0.5, 0.8) with viewPoint (0, -0.3) targets
                // viewport (0.5, 0.5), which is then converted back to world space.
                var selfPos = Camera.main.WorldToViewportPoint(agent.position) +
                              viewPoint.value.ToVector3();
                _targetPosition = Camera.main.ViewportToWorldPoint(selfPos);
            }
            else
                _targetPosition = Camera.main.ViewportToWorldPoint(viewPoint.value);
            // Puts the target on the z = 0 plane whatever depth the viewport conversion produced.
            _targetPosition.z = 0;
        }

        //Called once per frame while the action is active.
        protected override void OnUpdate()

        {
            if (Vector3.Distance(agent.position, _targetPosition) <=
                stopDistance.value) //arrived
            {
                EndAction();
                return;
            }

            agent.position = Vector3.MoveTowards(agent.position, _targetPosition,
                speed.value * Time.deltaTime);
            // Without waitActionFinish the action ends after a single step, so the tree must run
            // it again each frame to keep the agent moving.
            if (!waitActionFinish) EndAction();
        }
    }
}
