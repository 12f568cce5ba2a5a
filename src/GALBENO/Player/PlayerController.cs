/*
 * Runs the player ship: input moves it within the camera's view, it fires bubbles and bullets from
 * two pools, it tracks ammo and invincibility, and it applies upgrades it touches. Awake caches
 * the input handler, the bullet parent and the bubble prefab's attributes before OnEnable
 * subscribes to the input events. Start then fixes the movement bounds and fills the ammo.
 * Upgrades edit _attributes and _bubbleAttributes, which later shots read. Every ammo change goes
 * through the clamping properties, which raise change events.
 */
using System.Collections;
using System.Collections.Generic;
using GALBENO.Damage;
using GALBENO.Managers;
using GALBENO.Pickups;
using GALBENO.Player;
using GALBENO.Player.Input;
using GALBENO.Projectile;
using GALBENO.Utils;
using MoreMountains.Feedbacks;
using UnityEngine;
using UnityEngine.Events;

namespace GALBENO.Player
{
    public class PlayerController : MonoBehaviour, IDamageable
    {
        [SerializeField] private PlayerAttribute _attributes = default;
        /// <summary>
        /// Overwritten in Awake with the attribute object of the bubble prefab, and the bubble
        /// upgrades then edit that object.
        /// </summary>
        [SerializeField] private BubbleAttribute _bubbleAttributes = default;
        [SerializeField] private ProjectilePool _bubblePool = default;
        [SerializeField] private ProjectilePool _bulletPool = default;
        [SerializeField] private BattleUI.PopUpTextPool _popUpTextPool = default;

        [SerializeField] private MMF_Player _hitVFX = default;
        [SerializeField] private MMF_Player _invincibleVFX = default;
        [SerializeField] private MMF_Player _noBulletVFX = default;
        [SerializeField] private MMF_Player _noBubbleVFX = default;
        [SerializeField] private MMF_Player _shootBulletVFX = default;
        [SerializeField] private MMF_Player _shootBubbleVFX = default;

        [field: SerializeField] public UnityEvent<float, float> BubbleAmmoChanged { get; private set; } = new UnityEvent<float, float>();
        /// <summary>
        /// Doubles as the player's health, because TakeDamage subtracts from it.
        /// </summary>
        [SerializeField] private float _bubbleAmmo;
        public float MaxBubbleAmmo => _attributes.MaxBubbleAmmo;

        [field: SerializeField] public UnityEvent<float, float> BulletAmmoChanged { get; private set; } = new UnityEvent<float, float>();
        [SerializeField] private int _bulletAmmo;
        public int MaxBulletAmmo => _attributes.MaxBulletAmmo;

        [field: SerializeField] public UnityEvent<UpgradeType, int> UpdateUpgrade { get; private set; } = new UnityEvent<UpgradeType, int>();

        private PlayerInputHandler _playerInputHandler;
        private Vector3 _movement;
        private Vector2 _minPos;
        private Vector2 _maxPos;
        private float _invincibleTimer;
        public bool IsInvincible => _invincibleTimer > 0;

        private Transform _bulletParent;

        [SerializeField] private Vector3 _sideBulletOffset;
        /// <summary>
        /// The base radius for the homing target search, which tries multiples of it up to
        /// _bulletHomingCheckCount times.
        /// </summary>
        [SerializeField] private float _bulletHomingRadius;
        [SerializeField] private int _bulletHomingCheckCount;
        [SerializeField] private LayerMask _enemyLayer;

        #region Unity Functions
        private void Awake()
        {
            _playerInputHandler = GetComponentInChildren<PlayerInputHandler>();
            // A scene object tagged BulletParent must exist, or reading transform throws. Every
            // projectile is parented under it.
            _bulletParent = GameObject.FindGameObjectWithTag("BulletParent").transform;

            // The bubble pool's prefab must be a Bubble, or this cast throws.
            _bubbleAttributes = ((Bubble)_bubblePool.Prefab).BubbleAttribute;
        }

        private void Start()
        {
            // The bounds are the world positions of the viewport corners at start, so later camera
            // moves do not update them.
            _minPos = Camera.main.ViewportToWorldPoint(Vector2.zero);
            _maxPos = Camera.main.ViewportToWorldPoint(Vector2.one);

            // Assigned through the properties so that listeners get the starting values through
            // the change events. The player starts with no bullets and full bubble ammo.
            BulletAmmo = 0;
            BubbleAmmo = MaxBubbleAmmo;
        }

        private void OnEnable()
        {
            // Each subscription here has a matching removal in OnDisable, so a player that is
            // disabled and re-enabled does not receive each event twice.
            _playerInputHandler.OnMove.AddListener(HandleOnMove);
            _playerInputHandler.OnShootBubbleStart.AddListener(HandleShootBubbleStart);
            _playerInputHandler.OnShootBubbleFinish.AddListener(HandleShootBubbleFinish);
            _playerInputHandler.OnShootBulletStart.AddListener(HandleShootBulletStart);
            _playerInputHandler.OnShootBulletFinish.AddListener(HandleShootBulletFinish);

            _playerInputHandler.OnAimedShootBubbleStart.AddListener(HandleAimedShootBubbleStart);
            _playerInputHandler.OnAimedShootBulletStart.AddListener(HandleAimedShootBulletStart);
        }

        private void OnDisable()
        {
            _playerInputHandler.OnMove.RemoveListener(HandleOnMove);
            _playerInputHandler.OnShootBubbleStart.RemoveListener(HandleShootBubbleStart);
            _playerInputHandler.OnShootBubbleFinish.RemoveListener(HandleShootBubbleFinish);
            _playerInputHandler.OnShootBulletStart.RemoveListener(HandleShootBulletStart);
            _playerInputHandler.OnShootBulletFinish.RemoveListener(HandleShootBulletFinish);

            _playerInputHandler.OnAimedShootBubbleStart.RemoveListener(HandleAimedShootBubbleStart);
            _playerInputHandler.OnAimedShootBulletStart.RemoveListener(HandleAimedShootBulletStart);
        }

        private void Update()
        {
            UpdateMove();
            UpdateInvincible();
        }
        #endregion

        private void UpdateInvincible()
        {
            if (IsInvincible == false) return;

            _invincibleTimer -= Time.deltaTime;
            if (IsInvincible == false)
            {
                _hitVFX.StopFeedbacks();
                _invincibleVFX.StopFeedbacks();
            }
        }

        private void UpdateMove()
        {
            if (_movement == Vector3.zero) return;


            // _movement already includes MoveSpeed, so this adds speed times frame time, and each
            // axis is then clamped to the bounds set in Start.
            Vector3 position = transform.position + _movement * Time.deltaTime;

            position.x = Mathf.Clamp(position.x, _minPos.x, _maxPos.x);
            position.y = Mathf.Clamp(position.y, _minPos.y, _maxPos.y);

            transform.position = position;
        }

        private void ShootBubble(Vector3 direction)
        {
            // A shot needs the full consumption amount. The no-bubble feedback starts only if it
            // is not already playing, so repeated presses do not restart it.
            if (BubbleAmmo < _attributes.BubbleConsumption)
            {
                if (_noBubbleVFX.IsPlaying == false)
                {
                    _noBubbleVFX.PlayFeedbacks();
                }

                return;
            }

            BubbleAmmo -= _attributes.BubbleConsumption;


            var bubble = _bubblePool.Get(transform.position, Quaternion.identity, false, _bulletParent) as Bubble;

            if (bubble == null) return;

            bubble.transform.right = direction;
            // Size grows in x and y only: after one size upgrade BubbleSizeIncrease is 0.33, which
            // gives a scale of 1.33, 1.33, 1.
            bubble.transform.localScale = new Vector3(1 + _attributes.BubbleSizeIncrease, 1 + _attributes.BubbleSizeIncrease, 1);
            bubble.OverrideAttribute(_bubbleAttributes);
            bubble.Shoot();

            _shootBubbleVFX.PlayFeedbacks();
        }

        private void ShootBullet(Vector3 direction)
        {
            // One unit of ammo pays for the whole volley, however many extra bullets the upgrades
            // add.
            if (BulletAmmo <= 0)
            {
                if (_noBulletVFX.IsPlaying == false)
                {
                    _noBulletVFX.PlayFeedbacks();
                }

                return;
            }

            BulletAmmo--;

            ShootBullet(direction, Vector3.zero);

            // Each BulletNumberUpgrade adds 2 to AdditionalBullets. At 2 the volley gains two side
            // bullets, and at 4 it also gains two homing bullets, for five in all.
            if (_attributes.AdditionalBullets >= 2)
            {
                ShootBullet(direction, -_sideBulletOffset);
                ShootBullet(direction, _sideBulletOffset);
            }


            if (_attributes.AdditionalBullets >= 4)
            {
                Transform target = null;

                for (int i = 0; i < _bulletHomingCheckCount; i++)
                {

                    // The search widens each step: with radius 1 and 3 checks it tries radii 1, 2
                    // and 3 and takes the first enemy collider found. If it finds none, target
                    // stays null.
                    Collider2D collider = Physics2D.OverlapCircle(transform.position, (i + 1) * _bulletHomingRadius, _enemyLayer);

                    if (collider)
                    {
                        target = collider.transform;
                        break;
                    }
                }

                // Both homing bullets start at the same positive side offset. Their directions are
                // turned 45 degrees each way about the z axis, and they share one target.
                ShootBullet(Quaternion.Euler(0, 0, 45) * direction, _sideBulletOffset, TrajectoryType.Homing, target);
                ShootBullet(Quaternion.Euler(0, 0, -45) * direction, _sideBulletOffset, TrajectoryType.Homing, target);
            }

            _shootBulletVFX.PlayFeedbacks();
        }

        private Bullet ShootBullet(Vector3 direction, Vector3 offset, TrajectoryType trajectoryType = TrajectoryType.Straight, Transform target = null)
        {
            var bullet = _bulletPool.Get(transform.position, Quaternion.identity, false, _bulletParent) as Bullet;
            bullet.transform.right = direction;
            // Because transform.right was set first, the offset is applied in the bullet's own
            // frame, where local x points along the shot, so side offsets follow the aim.
            bullet.transform.position += bullet.transform.rotation * offset;
            bullet.SetTrajectoryType(trajectoryType);
            bullet.SetHomingTarget(target);

            return bullet;
        }

        private IEnumerator ShootMultishotBullets(Vector3 direction)
        {
            for (int i = 0; i <= _attributes.AdditionalBullets; i++)
            {

                var bullet = _bulletPool.Get(transform.position, Quaternion.identity, false, _bulletParent) as Bullet;

                if (bullet != null)
                {
                    bullet.transform.right = direction;
                }

                yield return new WaitForSeconds(_attributes.BulletShotDelay);
            }
        }

        #region Handlers
        private void HandleShootBulletFinish()
        {
        }

        private void HandleShootBulletStart()
        {
            ShootBullet(transform.up);
        }

        private void HandleShootBubbleFinish()
        {
        }

        private void HandleShootBubbleStart()
        {
            ShootBubble(transform.up);
        }

        private void HandleOnMove(Vector2 direction)
        {
            // Stored as a velocity that UpdateMove applies every frame until a new value arrives,
            // including the zero sent on release.
            _movement = direction * _attributes.MoveSpeed;

        }

        private void HandleAimedShootBubbleStart(Vector3 targetPosition)
        {
            // The vector to the cursor is not normalized. The shot methods use it only for
            // orientation, so its length does not matter.
            Vector3 direction = targetPosition - transform.position;
            ShootBubble(direction);
        }

        private void HandleAimedShootBulletStart(Vector3 targetPosition)
        {
            Vector3 direction = targetPosition - transform.position;
            ShootBullet(direction);
        }
        #endregion

        #region Interface Implementations

        public void CollectBubble(Bubble bubble)
        {
            // The gain is measured after the clamped assignment, so the pop-up shows what was
            // actually added. With 8 of 10 bullets and 5 caught, ammo becomes 10 and the text
            // reads +2. When nothing is added, no text appears.
            var originalBulletCount = BulletAmmo;

            BulletAmmo += bubble.CaughtBullets;
            BubbleAmmo += _attributes.BubbleRecoverAmount;

            var increasedBulletCount = BulletAmmo - originalBulletCount;

            if (increasedBulletCount > 0)
            {
                _popUpTextPool.Get(transform.position).SetText($"Ammo\n+{increasedBulletCount}");
            }
        }

        public void TakeDamage(DamageData damage)
        {
            if (IsInvincible) return;

            BubbleAmmo -= damage.DamageAmount;
            // Reaching zero hands control to the battle manager's rebirth and skips the hit
            // feedback and invincibility below.
            if (BubbleAmmo <= 0)
            {
                Debug.Log("Player Die");
                MonoSingleton<BattleManager>.Instance.StartRebirth();
                return;
            }
            _hitVFX.PlayFeedbacks();

            // This overwrites any remaining time, whereas EnterInvincible adds to it.
            _invincibleTimer = _attributes.InvincibleTime;
        }

        public void EnterInvincible(float time, bool enableVFX = false)
        {
            // A call during invincibility extends it. The optional VFX is stopped by
            // UpdateInvincible when the timer runs out.
            _invincibleTimer += time;
            if (enableVFX)
            {
                _invincibleVFX.PlayFeedbacks();
            }
        }

        private void OnTriggerEnter2D(Collider2D other)
        {
            if (other.CompareTag("Upgrade"))
            {
                // An object tagged Upgrade without an Upgrade component is logged as an error and
                // ignored.
                if (other.TryGetComponent(out Upgrade upgrade) == false)
                {
                    Debug.LogError("Couldn't find upgrade script");
                    return;

                }
                // TryCollect refuses while the upgrade is still gliding or disabled. Because this
                // runs only on trigger entry, the player has to enter the trigger again after the
                // upgrade stops.
                if (upgrade.TryCollect(out var type) == false)
                    return;
                switch (type)
                {
                    case UpgradeType.BubbleSpeedUp:
                        FasterBubblesUpgrade();
                        break;
                    case UpgradeType.BubbleSpeedDown:
                        SlowerBubblesUpgrade();
                        break;
                    case UpgradeType.MaxBubbleUp:
                        MaxBubbleUpgrade();
                        break;
                    case UpgradeType.MaxBulletUp:
                        MaxBulletUpgrade();
                        break;
                    case UpgradeType.BulletNumberUp:
                        BulletNumberUpgrade();
                        break;
                    case UpgradeType.BubbleCapacityUp:
                        BubbleCapacityUpgrade();
                        break;
                    case UpgradeType.BubbleSizeUp:
                        BubbleSizeUpgrade();
                        break;
                    case UpgradeType.TinyBubbleUp:
                        TinyBubbleUpgrade();
                        break;

                    // A type with no case here logs an error and applies nothing, after the
                    // upgrade's callback has already run.
                    default:
                        Debug.LogError("Upgrade not implemented");
                        return;
                }
            }
        }

        private void FasterBubblesUpgrade()
        {
            _bubbleAttributes.SpeedMultiplier += 0.5f;
            UpdateUpgrade.Invoke(UpgradeType.BubbleSpeedUp, 50);
        }

        private void SlowerBubblesUpgrade()
        {
            _bubbleAttributes.SpeedMultiplier -= 0.5f;
            UpdateUpgrade.Invoke(UpgradeType.BubbleSpeedDown, 50);
        }

        private void BubbleCapacityUpgrade()
        {
            _bubbleAttributes.BulletCapacity += 2;
            UpdateUpgrade.Invoke(UpgradeType.BubbleCapacityUp, _bubbleAttributes.BulletCapacity);
        }

        private void BubbleSizeUpgrade()
        {
            _attributes.BubbleSizeIncrease += 0.33f;
            // Reports the increase as a truncated percentage: after one upgrade the value is 0.33,
            // reported as 33.
            UpdateUpgrade.Invoke(UpgradeType.BubbleSizeUp, (int)(_attributes.BubbleSizeIncrease * 100));
        }

        private void MaxBulletUpgrade()
        {
            // The maximum must rise before the refill, or the setter would clamp to the old
            // maximum. This upgrade raises only the ammo change event, not UpdateUpgrade.
            _attributes.MaxBulletAmmo += 5;
            BulletAmmo = _attributes.MaxBulletAmmo;
        }

        private void MaxBubbleUpgrade()
        {
            _attributes.MaxBubbleAmmo += 5;
            // Raising the maximum first lets the extra 5 bubble ammo fit.
            BubbleAmmo += 5;
        }

        private void BulletNumberUpgrade()
        {
            _attributes.AdditionalBullets += 2;
            UpdateUpgrade.Invoke(UpgradeType.BulletNumberUp, _attributes.AdditionalBullets);
        }

        private void TinyBubbleUpgrade()
        {
            _bubbleAttributes.ExtraTinyBubbleAmount++;
            UpdateUpgrade.Invoke(UpgradeType.TinyBubbleUp, _bubbleAttributes.ExtraTinyBubbleAmount);
        }

        public void RecoverBubble(float recoverAmount)
        {
            // After adding, bubble ammo is raised to at least 1: from 0.2 with 0.5 recovered, it
            // becomes 0.7 and then 1.
            BubbleAmmo += recoverAmount;
            if (BubbleAmmo < 1)
            {
                BubbleAmmo = 1;
            }
        }
        #endregion

        #region properties
        public float BubbleAmmo
        {
            get { return _bubbleAmmo; }
            // Every assignment clamps to the range 0 through the current maximum and raises the
            // change event with the value and the maximum, even when the value does not change.
            set { _bubbleAmmo = Mathf.Clamp(value, 0, MaxBubbleAmmo); BubbleAmmoChanged.Invoke(_bubbleAmmo, MaxBubbleAmmo); }
        }

        public int BulletAmmo
        {
            get { return _bulletAmmo; }
            set { _bulletAmmo = Mathf.Clamp(value, 0, MaxBulletAmmo); BulletAmmoChanged.Invoke(_bulletAmmo, MaxBulletAmmo); }
        }
        #endregion
    }
}
