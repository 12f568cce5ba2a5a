/*
 * Turns Input System action callbacks into UnityEvents that the player controller listens to. Each
 * handler does nothing unless the battle has started and is not paused. A performed phase raises
 * the Start or move event, and a canceled phase raises the Finish event or a zero move. In mouse
 * mode, cursor moves are stored as a world point, and the aimed handlers send that stored point
 * with their events, so aiming depends on HandleCursor having run first.
 */
using GALBENO.Managers;
using GALBENO.Utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;

namespace GALBENO.Player.Input
{
    public class PlayerInputHandler : MonoBehaviour
    {
        /// <summary>
        /// The private setters let other code subscribe to these events but not replace them.
        /// </summary>
        public UnityEvent<Vector2> OnMove { get; private set; } = new UnityEvent<Vector2>();
        public UnityEvent OnShootBubbleStart { get; private set; } = new UnityEvent();
        public UnityEvent OnShootBubbleFinish { get; private set; } = new UnityEvent();
        public UnityEvent OnShootBulletStart { get; private set; } = new UnityEvent();
        public UnityEvent OnShootBulletFinish { get; private set; } = new UnityEvent();
        public UnityEvent<Vector3> OnAimedShootBubbleStart { get; private set; } = new UnityEvent<Vector3>();
        public UnityEvent<Vector3> OnAimedShootBubbleFinish { get; private set; } = new UnityEvent<Vector3>();
        public UnityEvent<Vector3> OnAimedShootBulletStart { get; private set; } = new UnityEvent<Vector3>();
        public UnityEvent<Vector3> OnAimedShootBulletFinish { get; private set; } = new UnityEvent<Vector3>();

        
        [SerializeField] private bool _useMouse = false;

        private Vector3 _cursorWorldPos;
        /// <summary>
        /// Checked at the top of every handler, so input that arrives before the battle starts or
        /// while it is paused is discarded, not queued.
        /// </summary>
        public bool InputEnabled => MonoSingleton<BattleManager>.Instance.Started && !MonoSingleton<BattleManager>.Instance.GamePaused;

        public void HandleMove(InputAction.CallbackContext context)
        {
            if (!InputEnabled) return;
            
            if (context.performed)
            {
                OnMove.Invoke(context.ReadValue<Vector2>());
            }

            if (context.canceled)
            {
                // Sending zero on release tells the listener to stop moving instead of keeping the
                // last direction.
                OnMove.Invoke(Vector2.zero);
            }
        }

        public void HandleShootBubble(InputAction.CallbackContext context)
        {
            if (!InputEnabled) return;

            if (context.performed)
            {
                OnShootBubbleStart.Invoke();
            }

            if (context.canceled)
            {
                OnShootBubbleFinish.Invoke();
            }

        }

        public void HandleShootBullet(InputAction.CallbackContext context)
        {
            if (!InputEnabled) return;

            if (context.performed)
            {
                OnShootBulletStart.Invoke();
            }

            if (context.canceled)
            {
                OnShootBulletFinish.Invoke();
            }
        }

        public void HandleCursor(InputAction.CallbackContext context)
        {
            if (!InputEnabled) return;
            
            if (!_useMouse) return;

            if (context.performed)
            {
                Vector2 screenPos = context.ReadValue<Vector2>();

                // Converted with the main camera and set to z 0 with SetZ. Until the first cursor
                // event arrives, this stays the zero vector.
                _cursorWorldPos = Camera.main.ScreenToWorldPoint(screenPos).SetZ(0);
            }
        }

        public void HandleAimedShootBubble(InputAction.CallbackContext context)
        {
            if (!InputEnabled) return;
            
            // When mouse mode is off, aimed shots are ignored entirely.
            if (!_useMouse) return;

            if (context.performed)
            {
                OnAimedShootBubbleStart.Invoke(_cursorWorldPos);
            }

            if (context.canceled)
            {
                OnAimedShootBubbleFinish.Invoke(_cursorWorldPos);
            }


        }

        public void HandleAimedShootBullet(InputAction.CallbackContext context)
        {
            if (!InputEnabled) return;
            
            if (!_useMouse) return;

            if (context.performed)
            {
                OnAimedShootBulletStart.Invoke(_cursorWorldPos);
            }

            if (context.canceled)
            {
                OnAimedShootBulletFinish.Invoke(_cursorWorldPos);
            }


        }
    }
}
