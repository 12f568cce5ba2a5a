/*
 * Runs one pooled enemy through a sequence of lives, each an EnemyAttributes entry with its own
 * health, behaviour tree and score window. Initialize builds one projectile pool per special
 * projectile and deactivates the object. A wave later calls OnWaveStart, which enables the enemy
 * and starts life 0. When HP reaches zero the next life starts; after the last life the enemy
 * stops, drops its upgrade pairs and tiny bubbles, and adds its decayed score. Half a second later
 * it is released to its pool or destroyed. Leaving the screen after having been seen also removes
 * it.
 */
using GALBENO.BattleUI;
using GALBENO.Damage;
using GALBENO.Level;
using GALBENO.Managers;
using GALBENO.Pickups;
using GALBENO.Projectile;
using GALBENO.Utils;
using DG.Tweening;
using MoreMountains.Feedbacks;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace GALBENO.Enemy
{
    [Serializable]
    public struct EnemyAttributes
    {
        public float MaxHealth;
        public BehaviourTree Behaviour;
        public int MaxScore;
        public int MinScore;
        public float ScoreDeceaseTime;

        /// <summary>
        /// Score lost per second, so the score falls from MaxScore to MinScore over
        /// ScoreDeceaseTime; for example, 1000 down to 200 over 20 s gives 40 per second.
        /// </summary>
        public float ScoreDecreaseSpeed => (MaxScore - MinScore) / ScoreDeceaseTime;
    }

    public class EnemyController : MonoBehaviour, IPooledObject<EnemyController>, IDamageable, IWaveComponent
    {
        [SerializeField] private List<EnemyAttributes> _attributes;
        [field: SerializeField] public UnityEvent<float, float> HPChanged { get; private set; } = new UnityEvent<float, float>();
        [SerializeField] private SpriteRenderer _spriteRenderer;
        private MonoObjectPool<EnemyController> _pool;

        [field: SerializeField] public List<Transform> Anchors { get; private set; }
        private BehaviourTreeOwner _behaviourTree;
        private Collider2D _collider;

        /// <summary>
        /// -1 means no life has started. IsAlive stays false until TryStartLife runs, and becomes
        /// false again once the index passes the last entry.
        /// </summary>
        private int _lifeIdx = -1;
        private float _hp;

        public List<ProjectilePool> Pools { get; private set; }
        public float CurrentMaxHealth => IsAlive ? _attributes[_lifeIdx].MaxHealth : 0;
        public bool IsAlive => _lifeIdx >= 0 && _lifeIdx < _attributes.Count;
        public EnemyAttributes CurrentAttribute => _attributes[_lifeIdx];

        [SerializeField] private List<ProjectileBase> _specialProjectiles;

        private Action _clearCallback;

        [SerializeField] private Boolean _useBossHP;
        [SerializeField] private int _tinyBubbleReward;
        [SerializeField][Range(0, 1)] private float _damageReduce;
        [SerializeField] private bool _enteredLevel;

        [SerializeField] private MMF_Player _hitVFX;
        [SerializeField] private MMF_Player _deathVFX;
        [SerializeField] private MMF_Player _attackVFX;
        [SerializeField] private MMF_Player _shootVFX;

        private EnemyHPBar _hpBar;

        private void Reset()
        {
            // Makes sure there is at least one anchor, the enemy's own transform, so anchor index
            // 0 is valid.
            if (Anchors.Count <= 0)
            {
                Anchors.Add(transform);
            }
        }

        public float HP
        {
            get => _hp;
            set
            {
                _hp = value;
                // Every HP write, including the refill at each new life, reports the current and
                // max health to listeners such as the boss bar.
                HPChanged.Invoke(_hp, CurrentMaxHealth);
            }
        }

        float _currentScore;

        public void Initialize()
        {
            _behaviourTree = GetComponent<BehaviourTreeOwner>();
            _collider = GetComponent<Collider2D>();
            GetComponent<SpriteRenderer>().sprite = _spriteRenderer.sprite;

            Pools = new List<ProjectilePool>();
            // Each special projectile gets its own pool under the BulletParent object. A pool's
            // list index matches its projectile's index, which StartBulletPattern uses as
            // specialProjectileIndex.
            var parent = GameObject.FindGameObjectWithTag("BulletParent").transform;
            var poolPrefab = Resources.Load<ProjectilePool>("Prefabs/Projectiles/ProjectilePool");
            foreach (var projectile in _specialProjectiles)
            {
                var pool = Instantiate(poolPrefab, parent);
                pool.SetPrefab(projectile);
                Pools.Add(pool);
            }

            foreach (var pair in GetComponentsInChildren<UpgradePair>(true))
            {
                // Upgrade pairs stay hidden inside the enemy until it is defeated.
                pair.gameObject.SetActive(false);
            }

            if (_useBossHP)
            {
                _hpBar = GameObject.FindGameObjectWithTag("BossHPBar").GetComponent<EnemyHPBar>();
            }
            gameObject.SetActive(false);
        }

        public void SetPool(MonoObjectPool<EnemyController> pool)
        {
            _pool = pool;
        }

        private void OnEnable()
        {
            if (_hpBar)
            {
                // The bar listener is added on enable and removed on disable, so an inactive
                // pooled enemy does not update the boss bar.
                HPChanged.AddListener(_hpBar.SetValue);
            }
        }

        private void OnDisable()
        {
            if (_hpBar)
            {
                HPChanged.RemoveListener(_hpBar.SetValue);
            }
        }

        private void Update()
        {
            if (!IsAlive) return;

            // The score decays linearly each frame during the current life and is clamped at
            // MinScore.
            if (_currentScore > CurrentAttribute.MinScore)
            {
                _currentScore -= CurrentAttribute.ScoreDecreaseSpeed * Time.deltaTime;
                if (_currentScore < CurrentAttribute.MinScore)
                {
                    _currentScore = CurrentAttribute.MinScore;
                }
            }
        }

        public void ActivateEnemy()
        {
            _hpBar?.Display();
            _collider.enabled = true;
            if (!TryStartLife(0))
            {
                Debug.LogError("Failed to activate enemy " + gameObject.name);
            }
        }

        private void OnBecameVisible() 
        {
            _enteredLevel = true;
        }

        private void OnBecameInvisible()
        {
            // Only an enemy that has already been on screen is removed when it leaves, so one
            // spawned off-screen is not removed before it enters.
            if (!_enteredLevel) return;

            _enteredLevel = false;
            DestroyEnemy();
        }

        private bool TryStartLife(int idx)
        {
            // The index is stored before the bounds check, so a failed start leaves IsAlive false.
            _lifeIdx = idx;
            if (idx >= _attributes.Count)
            {
                return false;
            }
            HP = CurrentMaxHealth;

            _currentScore = _attributes[idx].MaxScore;

            // The old tree is stopped before its graph is swapped for the next life's behaviour.
            _behaviourTree.StopBehaviour(true);
            _behaviourTree.graph = _attributes[idx].Behaviour;
            _behaviourTree.StartBehaviour();
            return true;
        }

        public void StartPath(Transform target, DOTweenPath path)
        {
            target.DOKill();
            // DOKill stops earlier tweens on the target. The target then eases to the last
            // waypoint in 0.5 s and follows the waypoints in a speed-based path that restarts
            // forever.
            target.DOMove(path.wps[path.wps.Count - 1], 0.5f).SetEase(Ease.InQuad).OnComplete(() =>
                target.DOPath(path.wps.ToArray(), path.duration, PathType.CatmullRom, PathMode.TopDown2D).SetEase(Ease.Linear).SetSpeedBased().SetLoops(-1, LoopType.Restart));
        }

        private void DestroyEnemy()
        {
            // The wave's clear callback fires once and is then cleared, so removing this enemy
            // reports to the wave a single time.
            _clearCallback?.Invoke();
            _clearCallback = null;

            if (_pool)
            {
                _pool.Release(this);
            }
            else
            {
                Destroy(gameObject);
            }
        }

        private void NextLife()
        {
            if (TryStartLife(_lifeIdx + 1))
            {
                return;
            }

            // When defeated
            _behaviourTree.StopBehaviour(true);
            // Disabling the collider stops further hits while the death effects play during the
            // half second before removal.
            _collider.enabled = false;
            _deathVFX.PlayFeedbacks();
            _hpBar?.Hide(1f);

            // Reward
            foreach (var pair in GetComponentsInChildren<UpgradePair>(true))
            {
                pair.gameObject.SetActive(true);
                // Pairs are detached so they stay in the scene after the enemy is pooled or
                // destroyed.
                pair.transform.SetParent(null);
                pair.transform.position = transform.position;
                pair.transform.rotation = Quaternion.identity;
            }
            Bubble.GenerateTinyBubbles(_tinyBubbleReward, 2, transform.position, -2f, 2f);
            MonoSingleton<BattleManager>.Instance.AddScore((int)_currentScore);
            Invoke(nameof(DestroyEnemy), 0.5f);
        }

        public void TakeDamage(DamageData damage)
        {
            if (_damageReduce > 0)
            {
                // Example: 10 damage with a 0.25 reduction gives ceil(7.5) = 8.
                damage.DamageAmount = Mathf.Ceil(damage.DamageAmount * (1 - _damageReduce));
            }

            // HP is clamped at zero, so one large hit ends only the current life.
            HP = Mathf.Max(HP - damage.DamageAmount, 0);
            _hitVFX.PlayFeedbacks();

            if (HP <= 0)
            {
                NextLife();
            }
        }

        public void OnWaveStart(Action clearCallback)
        {
            _clearCallback = clearCallback;

            // A destroyed enemy still reports the wave cleared at once, so the wave does not wait
            // on it.
            if (!this)
            {
                clearCallback?.Invoke();
                return;
            }

            gameObject.SetActive(true);
            ActivateEnemy();
        }

        public void Attack()
        {
            if (_attackVFX?.IsPlaying == false)
            {
                _attackVFX.PlayFeedbacks();
            }
        }

        public void Shoot()
        {
            if (_shootVFX?.IsPlaying == false)
            {
                _shootVFX.PlayFeedbacks();
            }
        }
    }
}
