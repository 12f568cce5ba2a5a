// Stand-in for NodeCanvas, written for GALBENO; not the real package.
using System;
using System.Collections.Generic;
using System.Linq;
using NodeCanvas.Framework;
using UnityEngine;

namespace NodeCanvas.BehaviourTrees
{
    [Serializable]
    public abstract class BTNode
    {
        public Status Execute(Component agent, IBlackboard blackboard) => OnExecute(agent, blackboard);

        protected virtual Status OnExecute(Component agent, IBlackboard blackboard) => Status.Optional;

        protected virtual void OnReset()
        {
        }

        public void Reset()
        {
            OnReset();
            ResetChildren();
        }

        internal virtual void ResetChildren()
        {
        }
    }

    [Serializable]
    public class ActionNode : BTNode
    {
        [SerializeField] private ActionTask _action;

        public ActionNode(ActionTask action)
        {
            _action = action;
        }

        protected override Status OnExecute(Component agent, IBlackboard blackboard) =>
            _action == null ? Status.Optional : _action.Execute(agent, blackboard);

        protected override void OnReset() => _action?.Stop();
    }

    [Serializable]
    public class Sequencer : BTNode
    {
        [SerializeField] private List<BTNode> _children;
        private int _current;

        public Sequencer(params BTNode[] children)
        {
            _children = new List<BTNode>(children);
        }

        protected override Status OnExecute(Component agent, IBlackboard blackboard)
        {
            for (; _current < _children.Count; _current++)
            {
                var status = _children[_current].Execute(agent, blackboard);
                if (status == Status.Running) return Status.Running;
                if (status == Status.Failure)
                {
                    _current = 0;
                    return Status.Failure;
                }
            }
            _current = 0;
            return Status.Success;
        }

        protected override void OnReset() => _current = 0;

        internal override void ResetChildren()
        {
            foreach (var child in _children) child.Reset();
        }
    }

    [Serializable]
    public abstract class BTDecorator : BTNode
    {
        public Connection decoratedConnection;

        internal override void ResetChildren() => decoratedConnection?.Reset();
    }

    public class BehaviourTree : ScriptableObject
    {
        public BTNode primeNode;
        public bool repeat = true;
    }

    public class BehaviourTreeOwner : MonoBehaviour
    {
        [SerializeField] private BehaviourTree _graph;
        private BTNode _root;
        private IBlackboard _blackboard;
        private bool _repeat;
        private bool _running;

        public BehaviourTree graph
        {
            get => _graph;
            set => _graph = value;
        }

        public IBlackboard blackboard => GetComponent<Blackboard>();

        public void StartBehaviour()
        {
            if (_running || _graph == null || _graph.primeNode == null) return;
            var copier = new GraphCopier();
            _root = (BTNode)copier.Copy(_graph.primeNode);
            _blackboard = blackboard;
            foreach (var task in copier.Copies.OfType<Task>().ToList()) task.Bind(this, _blackboard);
            _repeat = _graph.repeat;
            _running = true;
        }

        /// <summary>
        /// success is ignored in this stub; NodeCanvas passes it on as the graph's final result.
        /// </summary>
        public void StopBehaviour(bool success = true)
        {
            if (!_running) return;
            var root = _root;
            _running = false;
            _root = null;
            root.Reset();
        }

        private void Update()
        {
            if (!_running) return;
            var root = _root;
            var status = root.Execute(this, _blackboard);
            // The tree may have been stopped or swapped by something it ran. A finished tree starts again on the
            // next tick; its nodes keep their state (such as a decorator that ran once) until StopBehaviour resets them.
            if (status == Status.Running || !_running || root != _root || _repeat) return;
            root.Reset();
            _running = false;
            _root = null;
        }
    }
}
