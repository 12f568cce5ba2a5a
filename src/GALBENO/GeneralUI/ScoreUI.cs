/*
 * Runs the soap-rubbing sequence. StartRubbing moves the background to the screen centre, then
 * enables the child PlayerInput and resets the rub count. HandleMoveSoap slides the soap between a
 * left and a right offset, and each finished slide calls TriggerSoap, which spends score to
 * recover part of the player's bubble ammo. When the rubs run out, ReturnSoap moves everything
 * back and hands control to BattleManager.FinishRebirth. The shared IsOnLeft and IsOnRight flags
 * make strokes alternate, and every tween uses unscaled time so the sequence runs while the game
 * is frozen.
 */
using System;
using System.Collections.Generic;
using GALBENO.Managers;
using DG.Tweening;
using MoreMountains.Feedbacks;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;

namespace GALBENO.GeneralUI
{
    public class ScoreUI : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI _scoreText;

        [SerializeField]
        private CanvasGroup _mask;

        [SerializeField]
        private ParticleSystem _soapBubbleParticle;

        [SerializeField]
        private Transform _bgTransform;
        
        [SerializeField]
        private Transform _soapTransform;

        [SerializeField]
        private float _soapOffset;

        [SerializeField]
        private int _scoreCostPerRub;
        
        [SerializeField]
        private int _totalRub;

        [SerializeField]
        private CanvasGroup _leftButton;

        [SerializeField]
        private CanvasGroup _rightButton;
        
        /// <summary>
        /// Background position saved by StartRubbing and restored by ReturnSoap.
        /// </summary>
        private Vector3 _originalPosition;

        [SerializeField]
        private List<MMF_Player> _rubVFXs;
        
        /// <summary>
        /// IsOnLeft and IsOnRight mark the side the soap rests on. Both are false while a slide is
        /// in progress and after ReturnSoap, and that blocks new strokes.
        /// </summary>
        public bool IsOnLeft { get; private set; } = false;
        public bool IsOnRight { get; private set; } = true;

        private PlayerInput _input;

        /// <summary>
        /// Strokes left in the current sequence. It is reset to _totalRub only when the background
        /// reaches the centre.
        /// </summary>
        private int _remainRub;

        private MMF_Player _currentVFX;

        private void Awake()
        {
            _input = GetComponentInChildren<PlayerInput>();
            // Input stays off until the move in StartRubbing completes, so no stroke can be read
            // before the rub count is reset.
            _input.enabled = false;
        }

        public void SetScore(int score)
        {
            _scoreText.DOText($"Score: {score}", 0.5f).SetUpdate(true);
        }

        public void StartRubbing(Action readyCallback)
        {
            IsOnRight = true;
            _originalPosition = _bgTransform.position;
            // Viewport point (0.5, 0.5) converted to screen coordinates is the screen centre, used
            // as the background's move target.
            var target = Camera.main.ViewportToScreenPoint(new Vector3(0.5f, 0.5f));
            // The mask is faded in only outside the game-clear state.
            if (!BattleManager.Instance.IsClear)
            {
                _mask.DOFade(1, 0.5f).SetUpdate(true);
            }
            // Input is enabled and the counter is reset only after the background arrives.
            _bgTransform.DOMove(target, 0.5f).SetUpdate(true).OnComplete(() =>
            {
                 _input.enabled = true;
                _remainRub = _totalRub;
                readyCallback?.Invoke();
            });

            _leftButton.DOFade(1, 0.2f).SetUpdate(true);
        }

        public void ReturnSoap(Action readyCallback)
        {
            _input.enabled = false;
            // Clearing both flags makes HandleMoveSoap ignore all input until StartRubbing sets
            // IsOnRight again.
            IsOnLeft = IsOnRight = false;
            _soapTransform.DOLocalMove(Vector3.zero, 0.5f).SetUpdate(true);
            _mask.DOFade(0, 0.5f).SetUpdate(true);
            _bgTransform.DOMove(_originalPosition, 0.5f).SetUpdate(true).OnComplete(() =>
            {
                readyCallback?.Invoke();
            });

            _leftButton.DOFade(0, 0.2f).SetUpdate(true);
            _rightButton.DOFade(0, 0.2f).SetUpdate(true);
        }
        
        public void HandleMoveSoap(InputAction.CallbackContext context)
        {
            // Only the performed phase counts, so each press gives at most one stroke.
            if (!context.performed)
            {
                return;
            }

            var input = context.ReadValue<Vector2>();
            // A right-to-left stroke needs a negative x. IsOnRight is cleared at once, so input
            // during the 0.2 s slide is ignored until IsOnLeft is set when the slide completes.
            if (IsOnRight && input.x < 0)
            {
                IsOnRight = false;
                _soapTransform.DOLocalMove(new Vector3(-_soapOffset, 0, 0), 0.2f).SetUpdate(true)
                    .OnComplete(() =>
                    {
                        IsOnLeft = true;
                        TriggerSoap();
                    });
                _soapBubbleParticle.Play();
                PlayVFX();

                _leftButton.DOFade(0, 0.2f).SetUpdate(true);
                _rightButton.DOFade(1, 0.2f).SetUpdate(true);
            }
            else if (IsOnLeft && input.x > 0)
            {
                // The mirror case: a left-to-right stroke needs a positive x, and IsOnRight
                // becomes true only after the slide ends.
                IsOnLeft = false;
                _soapTransform.DOLocalMove(new Vector3(_soapOffset, 0, 0), 0.2f).SetUpdate(true)
                    .OnComplete(() =>
                    {
                        IsOnRight = true;
                        TriggerSoap();
                    });
                _soapBubbleParticle.Play();
                PlayVFX();
                
                _leftButton.DOFade(1, 0.2f).SetUpdate(true);
                _rightButton.DOFade(0, 0.2f).SetUpdate(true);
            } 
        }

        private void PlayVFX()
        {
            // The effect index grows with the strokes already spent. For example, with _totalRub
            // 12, 4 effects and 7 rubs left, (12-7)/4 = 1. The result is capped at the last index.
            // This runs before the slide's TriggerSoap, so the current stroke is not yet counted.
            int index = Mathf.Min((_totalRub - _remainRub) / _rubVFXs.Count, _rubVFXs.Count - 1);
            // After game clear a random effect is chosen instead, and no effect plays once the
            // score is zero or below.
            if (BattleManager.Instance.IsClear)
            {
                if (BattleManager.Instance.CurrentScore <= 0)
                {
                    return;
                }
                index = UnityEngine.Random.Range(0, _rubVFXs.Count - 1);
            }
            _currentVFX = _rubVFXs[index];
            _currentVFX.PlayFeedbacks();
        }

        private void TriggerSoap()
        {
            // Strokes that arrive after the count is used up do nothing.
            if (_remainRub <= 0)
            {
                return;
            }
            // After game clear the score must still be positive and _remainRub is not decremented.
            // Strokes keep costing score but never end the sequence through this path.
            if (BattleManager.Instance.IsClear)
            {
                if (BattleManager.Instance.CurrentScore <= 0)
                {
                    return;
                }
            }
            else
            {
                _remainRub--;
            }
            
            BattleManager.Instance.AddScore(-_scoreCostPerRub);
            // Each stroke restores one _totalRub-th share of the player's maximum ammo, so a full
            // sequence gives back about the whole maximum.
            var recoverAmount = BattleManager.Instance.Player.MaxBubbleAmmo / _totalRub;
            BattleManager.Instance.Player.RecoverBubble(recoverAmount);
            if (_remainRub <= 0)
            {
                // FinishRebirth is passed as the callback, so it runs only after the background
                // has returned.
                ReturnSoap(BattleManager.Instance.FinishRebirth);
            }
        }
    }
}
