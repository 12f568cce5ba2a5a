// Stand-in for Unity Input System, written for GALBENO; not the real package.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.StandIn;

namespace UnityEngine.InputSystem
{
    public class PlayerInput : MonoBehaviour
    {
        private static readonly List<PlayerInput> s_All = new List<PlayerInput>();

        static PlayerInput()
        {
            Engine.Resetting += () => s_All.Clear();
        }

        private readonly Dictionary<string, UnityEvent<InputAction.CallbackContext>> _events = new();

        private void Awake()
        {
            if (!s_All.Contains(this))
            {
                s_All.Add(this);
            }
        }

        public UnityEvent<InputAction.CallbackContext> GetActionEvent(string actionName)
        {
            if (!_events.TryGetValue(actionName, out var actionEvent))
            {
                _events[actionName] = actionEvent = new UnityEvent<InputAction.CallbackContext>();
            }
            return actionEvent;
        }

        public static void SendPerformed<T>(string actionName, T value) where T : struct
        {
            Send(actionName, true, value);
        }

        public static void SendPerformed(string actionName)
        {
            Send(actionName, true, 1f);
        }

        public static void SendCanceled(string actionName)
        {
            Send(actionName, false, null);
        }

        /// <summary>
        /// Every enabled PlayerInput gets the action in this stub, while the Input System routes
        /// input by each player's devices.
        /// </summary>
        private static void Send(string actionName, bool performed, object value)
        {
            s_All.RemoveAll(p => p == null);
            foreach (PlayerInput input in s_All.ToArray())
            {
                if (input == null || !input.isActiveAndEnabled)
                {
                    continue;
                }
                if (input._events.TryGetValue(actionName, out var actionEvent))
                {
                    actionEvent.Invoke(new InputAction.CallbackContext(performed, value));
                }
            }
        }
    }
}
