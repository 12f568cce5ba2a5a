/*
 * Holds the scene's UI references and connects the start, pause, restart and exit buttons to
 * BattleManager and Application.Quit in OnEnable, removing the same listeners in OnDisable.
 * Initialize caches the pause button's Image so that HandlePause can swap its sprite. GameClear
 * waits one real-time second, then fades in the clear mask and starts the rubbing sequence.
 */
using GALBENO.Managers;
using GALBENO.Utils;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace GALBENO.GeneralUI
{
    public class UIManager : PassiveSingleton<UIManager>
    {
        [field: SerializeField]
        public ScoreUI ScoreUI { get; private set; }

        [field: SerializeField]
        public Button StartButton { get; private set; }

        [field: SerializeField]
        public Button PauseButton { get; private set; }

        [field: SerializeField]
        public Button RestartButton { get; private set; }
        
        [field: SerializeField]
        public Button ExitButton { get; private set; }
        
        [SerializeField]
        private CanvasGroup _startGroup;
        
        [SerializeField]
        private Sprite _pauseSprite;

        [SerializeField]
        private Sprite _continueSprite;

        [SerializeField]
        private CanvasGroup _pauseMask;
        
        [SerializeField]
        private CanvasGroup _clearMask;
        
        private Image _pauseButtonImage;

        public override void Initialize()
        {
            base.Initialize();
            // HandlePause relies on this cached Image, so Initialize must run before the first
            // pause click.
            _pauseButtonImage = PauseButton.GetComponent<Image>();
        }

        private void OnEnable()
        {
            PauseButton.onClick.AddListener(HandlePause);
            RestartButton.onClick.AddListener(BattleManager.Instance.Restart);
            ExitButton.onClick.AddListener(Application.Quit);
            StartButton.onClick.AddListener(StartGame);
        }

        private void OnDisable()
        {
            PauseButton.onClick.RemoveListener(HandlePause);
            // Removal works because each method-group delegate has the same target and method as
            // the one added in OnEnable.
            RestartButton.onClick.RemoveListener(BattleManager.Instance.Restart);
            ExitButton.onClick.RemoveListener(Application.Quit);
            StartButton.onClick.RemoveListener(StartGame);
        }

        private void StartGame()
        {
            // Turning off interactable stops a second click from starting the game again while the
            // group fades out.
            _startGroup.interactable = false;
            _startGroup.DOFade(0, 0.5f).SetUpdate(true);
            BattleManager.Instance.StartGame();
        }

        private void HandlePause()
        {
            // BattleManager refuses the toggle before start, during rebirth or after clear. In
            // that case the sprite and mask stay as they are.
            if (!BattleManager.Instance.TryTogglePause(out bool newState))
            {
                return;
            }
            // When the game is newly paused, the button shows the continue sprite, and otherwise
            // the pause sprite.
            _pauseButtonImage.sprite = newState ? _continueSprite : _pauseSprite;
            
            // Kills a running fade so that a quick second toggle is not overwritten by the first
            // one.
            _pauseMask.DOKill();
            _pauseMask.DOFade(newState ? 1 : 0, 0.5f).SetUpdate(true);
        }

        public void GameClear()
        {
            // The last argument makes the one-second delay ignore Time.timeScale.
            DOVirtual.DelayedCall(1, () =>
            {
                _clearMask.DOFade(1, 0.5f);
                ScoreUI.StartRubbing(null);
            }, true);
        }
        
    }
}
