/*
 * Singleton that holds the bullet and effect pools, the player and the level prefabs. StartGame
 * resets the score and instantiates the levels one at a time, each given NextLevel as its clear
 * callback, and after the last level it calls GameClear. The flags _started, _paused, _isRebirth
 * and _isClear decide whether pausing and restarting are allowed. Rebirth freezes time while
 * ScoreUI runs the rub sequence, and FinishRebirth restores it. Every score change goes through
 * the CurrentScore setter, which pushes the new value to ScoreUI.
 */
using System;
using System.Collections.Generic;
using GALBENO.GeneralUI;
using GALBENO.Level;
using GALBENO.Player;
using GALBENO.Projectile;
using GALBENO.Utils;
using GALBENO.Utils.ConcretePools;
using DG.Tweening;
using UnityEngine;
using Behaviour = UnityEngine.Behaviour;
using Random = UnityEngine.Random;
using Vector3 = UnityEngine.Vector3;

namespace GALBENO.Managers
{
    public class BattleManager : MonoSingleton<BattleManager>
    {
        [field: SerializeField]
        public ProjectilePool EnemyBulletPool { get; private set; }

        [field: SerializeField]
        public ParticleSystemPool DamageParticleSystemPool { get; private set; }

        [field: SerializeField]
        public ParticleSystemPool BubbleExplodeVFXPool { get; private set; }
        
        [field: SerializeField]
        public ProjectilePool TinyBubblePool { get; private set; }

        [field: SerializeField]
        public GALBENO.Player.PlayerController Player { get; private set; }

        [SerializeField]
        List<LevelController> _levels;

        private int _currentLevelIndex;

        [SerializeField]
        private UIManager _uiManager;
        
        /// <summary>
        /// The setter always refreshes the score text. AddScore also goes through it.
        /// </summary>
        public int CurrentScore { get => _currentScore; 
            set
            {
                _currentScore = value ;
                UIManager.Instance.ScoreUI.SetScore(_currentScore);
            }
        } 
        
        [SerializeField]
        private int _currentScore;

        private bool _started;

        private bool _isRebirth;

        private bool _paused;

        private bool _isClear;
        
        /// <summary>
        /// Gameplay counts as paused for a manual pause and during rebirth.
        /// </summary>
        public bool GamePaused => _paused || _isRebirth;
        public bool Started => _started;
        public bool IsClear => _isClear;
        
        public override void Initialize()
        {
            // The UIManager is initialized here so its cached pause-button Image is ready before
            // any click.
            _uiManager.Initialize();
        }

        public void StartGame()
        {
            CurrentScore = 0;
            _started = true;
            
            NextLevel();
        }

        private void NextLevel()
        {
            // For example, with 2 levels, indices 0 and 1 are played, and the callback at index 2
            // calls GameClear.
            if (_currentLevelIndex >= _levels.Count)
            {
                GameClear();
            }
            else
            {
                // The post-increment instantiates the current prefab as a child and advances the
                // index, so the next clear callback moves on to the following level.
                var currentLevel = Instantiate(_levels[_currentLevelIndex++], transform);
                currentLevel.StartLevel(NextLevel);
            }
        }

        private void GameClear()
        {
            _isClear = true;
            Player.EnterInvincible(99, false);
            UIManager.Instance.GameClear();
        }

        public void StartRebirth()
        {
            // A timeScale of 0 freezes scaled gameplay. The delayed call ignores time scale, so it
            // still fires after 0.5 real seconds.
            Time.timeScale = 0;
            _isRebirth = true;
            DOVirtual.DelayedCall(0.5f, () => UIManager.Instance.ScoreUI.StartRubbing(null), true);
        }

        public void FinishRebirth()
        {
            // Brings time back to normal speed before granting the player its post-rebirth
            // invincibility.
            Time.timeScale = 1;
            _isRebirth = false;
            Player.EnterInvincible(3f,true);
        }
        
        public bool TryTogglePause(out bool newState)
        {
            newState = false;
            // A refused toggle returns false with newState false.
            if (!_started || _isRebirth || _isClear)
            {
                return false;
            }
            _paused = !_paused;
            Time.timeScale = _paused ? 0 : 1;
            newState = _paused;
            return true;
        }

        public void AddScore(int score)
        {
            CurrentScore += score;
        }

        public void Restart()
        {
            if (!_started)
            {
                return;
            }
            // Unloads the scene this manager belongs to and loads BattleScene through GameManager.
            // Time.timeScale is reset to 1 afterwards because a pause or a rebirth may have left
            // it at 0.
            GameManager.Instance.LoadScene(this.gameObject.scene.name, GameManager.Instance.BattleScene, () => Time.timeScale = 1, null);
        }
        
    }
}
