/*
 * Runs the WaveGroup list in order, starting each wave with StartNextWave as its finish callback,
 * so the waves chain until the list is used up. Null slots are skipped. The clear callback fires
 * once, guarded by _levelCleared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GALBENO.Level
{
    public class LevelController : MonoBehaviour
    {
        [SerializeField]
        private List<WaveGroup> _waves;

        private Action _levelClearCallback;
        
        // Index of the current wave, by default to -1 to raise the next wave up.
        private int _currentWaveIndex;

        private bool _levelCleared;

        private void CreateWave()
        {
            
        }
        
        public void StartLevel(Action levelClearCallback)
        {
            _levelClearCallback = levelClearCallback;
            // Starting at -1 makes the first increment in StartNextWave land on index 0.
            _currentWaveIndex = -1;
            _levelCleared = false;
            StartNextWave();
        }

        private void StartNextWave()
        {
            // Stops a late wave callback from raising the level clear a second time.
            if (_levelCleared)
            {
                return;
            }

            // For example, with 3 waves an index of 2 means the last wave has just finished.
            if (_currentWaveIndex >= _waves.Count - 1)
            {
                _levelCleared = true;
                _levelClearCallback?.Invoke();
                return;
            }

            WaveGroup currentWave = null;
            // Skips null slots. For example, with waves [A, null, B], after A finishes the index
            // moves to 1 (null) and then to 2 (B).
            while (currentWave == null && _currentWaveIndex < _waves.Count - 1)
            {
                _currentWaveIndex++;
                currentWave = _waves[_currentWaveIndex];
            }
            if (currentWave != null)
            {
                currentWave.StartWave(StartNextWave);
            }
            else
            {
                // Reached when every slot after the current one was null.
                _levelCleared = true;
                _levelClearCallback?.Invoke();
            }
        }
    }
}
