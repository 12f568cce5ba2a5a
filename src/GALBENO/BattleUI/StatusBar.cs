/*
 * Shows a value as an Image fill amount and tweens it toward value/max. Any unfinished tween is
 * killed first, so only one animates at a time.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace GALBENO.BattleUI
{
    public class StatusBar : MonoBehaviour
    {
        [SerializeField] private Image _fillImage;
        [SerializeField] private float _fillAnimTime = 0.2f;
        private Tween _fillAnim;

        private void Awake()
        {
            // Falls back to an Image found on this object or its children when none is assigned.
            if (_fillImage == null)
            {
                _fillImage = GetComponentInChildren<Image>();
            }
        }

        public void SetValue(float value, float maxValue)
        {
            var newFill = value / maxValue;
            if (!Mathf.Approximately(_fillImage.fillAmount, newFill))
            {
                _fillAnim?.Kill();
                _fillAnim = _fillImage.DOFillAmount(newFill, _fillAnimTime);
            }
        }
    }
}
