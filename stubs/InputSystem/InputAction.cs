// Stand-in for Unity Input System, written for GALBENO; not the real package.
namespace UnityEngine.InputSystem
{
    public sealed class InputAction
    {
        public InputAction(string name = null)
        {
            this.name = name;
        }

        public string name { get; }

        public struct CallbackContext
        {
            private readonly InputAction _action;
            private readonly bool _performed;
            private readonly bool _canceled;
            private readonly object _value;

            internal CallbackContext(InputAction action, bool performed, object value)
            {
                _action = action;
                _performed = performed;
                _canceled = !performed;
                _value = performed ? value : null;
            }

            public InputAction action => _action;
            public bool started => false;
            public bool performed => _performed;
            public bool canceled => _canceled;

            public TValue ReadValue<TValue>() where TValue : struct
            {
                return _value is TValue v ? v : default;
            }
        }
    }

    public class InputActionReference : ScriptableObject
    {
        private InputAction m_Action;

        public InputAction action => m_Action;

        public static InputActionReference Create(InputAction action)
        {
            InputActionReference reference = CreateInstance<InputActionReference>();
            reference.m_Action = action;
            return reference;
        }

        public static implicit operator InputAction(InputActionReference reference)
        {
            return reference == null ? null : reference.action;
        }
    }
}
