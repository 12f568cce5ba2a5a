using System;
using DG.Tweening;
using UnityEngine;

namespace GALBENO.Utils
{
    /// <summary>
    /// Full-screen fade that covers scene changes; it runs on unscaled time so a paused game still transitions.
    /// </summary>
    public class SceneTransition : MonoBehaviour
    {
        [SerializeField] private CanvasGroup _canvasGroup;
        [SerializeField] private float _fadeTime = 0.5f;

        public void StartTransition(Action onCovered)
        {
            _canvasGroup.DOKill();
            _canvasGroup.DOFade(1, _fadeTime).SetUpdate(true).OnComplete(() => onCovered?.Invoke());
        }

        public void FinishTransition(Action onDone)
        {
            _canvasGroup.DOKill();
            _canvasGroup.DOFade(0, _fadeTime).SetUpdate(true).OnComplete(() => onDone?.Invoke());
        }
    }
}
