/*
 * Each wave activates itself, waits _preWaveTime, then calls OnWaveStart on every child
 * IWaveComponent, optionally spaced by _spawnInterval. The wave finishes after _postWaveTime in
 * one of three cases: right after the spawns when not waiting, when every component has reported
 * clear, or when the time limit runs out. WaveFinish invokes the finish callback at most once per
 * StartWave, so these paths can overlap safely.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GALBENO.Level
{
    public class WaveGroup : MonoBehaviour
    {
        [SerializeField]
        private float _preWaveTime = 1;

        [SerializeField]
        private float _postWaveTime = 1;

        [Tooltip("If not wait for finish, the wave finishes right after the WaveCoroutine finishes. Otherwise, the wave "
                 + "finishes only when all components clears.")]
        [SerializeField]
        private bool _waitForFinish = true;

        [SerializeField]
        private bool _hasTimeLimit;
        
        // This only matters when _hasTimeLimit is set to true
        [SerializeField]
        private float _waveTimeLimit = 1;

        /// <summary>
        /// Filled in Awake from all children, including inactive ones.
        /// </summary>
        private List<IWaveComponent> _waveComponents = new();
        
        [SerializeField]
        private float _spawnInterval;

        private int _waveClearCounter;
        
        private Action _finishCallback;

        private bool _waveFinished;

        private void Awake()
        {
            _waveComponents = GetComponentsInChildren<IWaveComponent>(true).ToList();
            foreach (var component in _waveComponents)
            {
                component.Initialize();
            }
            // The wave deactivates itself after its components are initialized, so nothing runs
            // until StartWave activates it again.
            gameObject.SetActive(false);
        }

        public void StartWave(Action finishCallback)
        {
            // The object must be active before StartCoroutine, which is why activation comes
            // first.
            gameObject.SetActive(true);
            _waveClearCounter = 0;
            _finishCallback = finishCallback;
            _waveFinished = false;
            StartCoroutine(WaveCoroutine());
            if (UseTimeLimit)
            {
                // The limit counts from StartWave and covers the pre-wait, the limit and the
                // post-wait. For example, 1 + 10 + 1 finishes the wave at 12 s unless the clears
                // finish it earlier.
                Invoke(nameof(WaveFinish), _preWaveTime + _waveTimeLimit + _postWaveTime);
            }
        }

        private bool UseTimeLimit => _waitForFinish && _hasTimeLimit;

        protected virtual IEnumerator WaveCoroutine()
        {
            yield return new WaitForSeconds(_preWaveTime);
            foreach (var component in _waveComponents)
            {
                // Every component gets IncreaseWaveClearCounter as its clear callback.
                component?.OnWaveStart(IncreaseWaveClearCounter);
                if (_spawnInterval > 0)
                {
                    yield return new WaitForSeconds(_spawnInterval);
                }
            }
            
            // When not waiting, or when there are no components, the counter would never finish
            // the wave, so the finish is scheduled here.
            if (!_waitForFinish || _waveComponents.Count == 0)
            {
                Invoke(nameof(WaveFinish), _postWaveTime);
            }
        }

        private void IncreaseWaveClearCounter()
        {
            if (!_waitForFinish)
            {
                return;
            }
            _waveClearCounter++;
            // For example, with 4 components the fourth reported clear schedules the finish.
            if (_waveClearCounter >= _waveComponents.Count)
            {
                Invoke(nameof(WaveFinish), _postWaveTime);
            }
        }

        private void WaveFinish()
        {
            // Needed because the time limit and the clear counter can both invoke WaveFinish.
            if (_waveFinished)
            {
                return;
            }

            _waveFinished = true;
            _finishCallback?.Invoke();
            
        }

    }
}
