// Stand-in for Unity Input System, written for GALBENO; not the real package.
namespace UnityEngine.InputSystem
{
    public sealed class InputAction
    {
        public struct CallbackContext
        {
            private readonly object _value;

            internal CallbackContext(bool performed, object value)
            {
                this.performed = performed;
                _value = performed ? value : null;
            }

            public bool performed { get; }
            public bool canceled => !performed;

            /// <summary>
            /// A value of another type gives default here, while the Input System throws.
            /// </summary>
            public TValue ReadValue<TValue>() where TValue : struct => _value is TValue v ? v : default;
        }
    }

    public class InputActionReference : ScriptableObject
    {
        private InputAction m_Action;

        public static implicit operator InputAction(InputActionReference reference) => reference == null ? null : reference.m_Action;
    }
}
