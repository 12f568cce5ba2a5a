/*
 * Shows a value against a maximum as an Image fill amount and as "value/max" text on every listed
 * label. Both are animated with DOTween tweens set to unscaled time through SetUpdate(true), so
 * they keep running while Time.timeScale is 0. Each SetValue call kills the earlier text tweens
 * and the previous fill tween before it starts new ones.
 */
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace GALBENO.GeneralUI
{
    public class HorizontalStatusBar : MonoBehaviour
    {
        [SerializeField] 
        private float _fillAnimTime = 0.2f;
        
        [SerializeField]
        private Image _fillImage;

        private Tween _fillAnim;

        [SerializeField]
        private List<TextMeshProUGUI> _texts;

        private void Awake()
        {
            // When no image is assigned in the inspector, the first Image found on this object or
            // its children is used.
            if (_fillImage == null)
            {
                _fillImage = GetComponentInChildren<Image>();
            }
        }

        public void SetValue(float value, float maxValue)
        {
            // Fill ratio for the image, for example value 3 and maxValue 4 give 0.75.
            float newFill = value / maxValue;

            foreach (var t in _texts)
            {
                // Stops any text tween that is still running, so two tweens never write to the
                // same label at once.
                t.DOKill();
                // Whole values print with no decimals, for example 3 gives "3/4", while fractional
                // values keep one decimal, for example 2.5 gives "2.5/4".
                if (value % 1 == 0)
                {
                    t.DOText($"{value:0}/{maxValue:0}", _fillAnimTime).SetUpdate(true);
                }
                else
                {
                    t.DOText($"{value:0.0}/{maxValue:0}", _fillAnimTime).SetUpdate(true);
                }
            }

            // Leaves the fill tween alone when the bar already shows nearly this ratio, so
            // repeated calls with the same value do not restart it.
            if (!Mathf.Approximately(_fillImage.fillAmount, newFill))
            {
                _fillAnim?.Kill();
                _fillAnim = _fillImage.DOFillAmount(newFill, _fillAnimTime).SetUpdate(true);
            }
        }
    }
}
