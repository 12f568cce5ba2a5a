/*
 * Shows one upgrade's icon and text. Only an entry flagged as first slides into place.
 */
using GALBENO.Player;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace GALBENO.GeneralUI
{
    public class UpgradeEntry : MonoBehaviour
    {
        [SerializeField]
        private float _initialOffset;
        
        [SerializeField]
        private RectTransform _container;
        
        [SerializeField]
        private Image _icon;
        
        [SerializeField]
        private TextMeshProUGUI _text;

        public void SetUpgrade(Sprite sprite, string text, bool isFirst = false)
        {
            _icon.sprite = sprite;
            _text.text = text;
            if (isFirst)
            {
                // Shifts the container right by _initialOffset, for example x 0 with an offset of
                // 300 becomes 300. It then tweens back to local x 0 over one unscaled second.
                _container.localPosition = new Vector3(_container.localPosition.x + _initialOffset, _container.localPosition.y,
                    _container.localPosition.z);
                _container.DOLocalMoveX(0, 1f).SetUpdate(true);
            }
        }
    }
}
