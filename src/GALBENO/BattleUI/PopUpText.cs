/*
 * Battle text that rises and fades over one duration, then returns itself to its pool.
 */
using GALBENO.Utils;
using DG.Tweening;
using TMPro;
using UnityEngine;

namespace GALBENO.BattleUI
{
    public class PopUpText : MonoBehaviour, IPooledObject<PopUpText>
    {
        private MonoObjectPool<PopUpText> _pool;
        private TextMeshPro _text;
        
        [SerializeField] private float _animDuration;
        [SerializeField] private AnimationCurve _fadeCurve;
        [SerializeField] private float _floatDistance;

        private void Awake()
        {
            _text = GetComponent<TextMeshPro>();
        }

        /// <summary>
        /// Call before SetText, since the fade's completion releases through this pool.
        /// </summary>
        public void SetPool(MonoObjectPool<PopUpText> pool)
        {
            _pool = pool;
        }

        public void SetText(string text)
        {
            _text.text = text;
            // Snaps local Y to 0, then rises to _floatDistance.
            transform.DOLocalMoveY(_floatDistance, _animDuration).From(0,true);
            // Alpha goes from 0 to 1 along _fadeCurve; it shares the rise's duration, so the
            // release comes when both finish.
            _text.DOFade(1f, _animDuration).From(0, true).SetEase(_fadeCurve).OnComplete(() =>
            {
                _pool.Release(this);
            });
        }
    }
}
