/*
 * A collectible upgrade that Launch sends off in a direction. It glides while its speed decays
 * linearly to zero and can be collected only after it stops. Update moves it, and TryCollect,
 * called by the player on contact, reports the type and fires CollectedCallback.
 */
using GALBENO.Player;
using GALBENO.Projectile;
using UnityEngine;
using UnityEngine.Events;

namespace GALBENO.Pickups
{
    public class Upgrade : MonoBehaviour
    {
        [SerializeField] private float _initSpeed = 4;
        [SerializeField] private float _decceleration = 2;

        [SerializeField] private SpriteRenderer _iconSprite = default;
        [SerializeField] private UpgradeIconData _upgradeIconData = default;

        private UpgradeType _type;
        private Vector3 _flyDirection;
        private float _flySpeed;

        public System.Action CollectedCallback;

        public void Launch(Vector2 direction, UpgradeType type)
        {
            _flyDirection = direction;
            _flySpeed = _initSpeed;
            _type = type;

            // The dictionary indexer throws if the icon asset has no entry for this type.
            _iconSprite.sprite = _upgradeIconData.UpgradeIcons[type];
        }

        private void Update()
        {
            if (_flySpeed <= 0) return;

            // Translate moves in local space by default, and the length of direction also scales
            // the distance covered.
            transform.Translate(_flyDirection * (_flySpeed * Time.deltaTime));

            // With the defaults 4 and 2, the speed reaches zero after 2 seconds, and from then on
            // Update does nothing.
            _flySpeed -= _decceleration * Time.deltaTime;
        }

        public bool TryCollect(out UpgradeType type)
        {
            type = _type;

            // The out value is set even when collection is refused.
            if (_flySpeed > 0 || !enabled)
            {
                return false;
            }

            CollectedCallback?.Invoke();
            return true;
        }
    }
}
