/*
 * Shows an enemy's health as a fill rect whose width is tweened toward value/max of the bar's
 * width, and shows or hides the whole bar by tweening its X scale.
 */
using DG.Tweening;
using UnityEngine;

namespace GALBENO.BattleUI
{
    public class EnemyHPBar : MonoBehaviour
    {
        [SerializeField] private RectTransform _fillImage;
        [SerializeField] private float _fillAnimTime = 0.2f;
        private float _fullWidth;
        private Tween _animTween;

        private void Awake()
        {
            var bg = transform as RectTransform;
            _fullWidth = bg.sizeDelta.x;
            // Starts collapsed, so the bar stays hidden until Display is called.
            transform.localScale = new Vector3(0, 1, 1);
        }

        public void SetValue(float value, float maxValue)
        {
            // Example: 30 of 120 health on a 400-wide bar gives a width of 100.
            var width = value / maxValue * _fullWidth;
            if (!Mathf.Approximately(_fillImage.sizeDelta.x, width))
            {
                _animTween?.Kill();
                _animTween = _fillImage.DOSizeDelta(new Vector2(width, _fillImage.sizeDelta.y), _fillAnimTime);
            }
        }

        public void Display()
        {
            transform.DOScaleX(1, 0.5f).From(0);
        }

        public void Hide(float delay = 0)
        {
            transform.DOScaleX(0, 0.5f).From(1).SetDelay(delay);
        }
    }
}
