/*
 * A falling pair of two linked Upgrade pickups, launched sideways, with a three-point line drawn
 * between them. Collecting either pickup shrinks both, fades the line and destroys the pair. The
 * pair also destroys itself once it falls below y -10. ExecuteAlways makes the line update in the
 * editor as well.
 */
using System;
using GALBENO.Utils.ConcretePools;
using DG.Tweening;
using UnityEngine;

namespace GALBENO.Pickups
{
    [ExecuteAlways]
    public class UpgradePair : MonoBehaviour
    {
        [SerializeField]
        private UpgradeType _leftType;
        
        [SerializeField]
        private UpgradeType _rightType;
        
        [SerializeField]
        protected Upgrade _leftUpgrade;
        
        [SerializeField]
        protected Upgrade _rightUpgrade;
        
        [SerializeField]
        float _initSpeed;
        
        [SerializeField]
        float _maxSpeed;
        
        private Rigidbody2D _rigidbody;
        
        [SerializeField]
        private LineRenderer _lineRenderer;

        private void Awake()
        {
            _rigidbody = GetComponent<Rigidbody2D>();
            // Both pickups share Collected, so taking either one removes the whole pair.
            _leftUpgrade.CollectedCallback = Collected;
            _rightUpgrade.CollectedCallback = Collected;
            // Both pickups start at the pair's centre before Launch sends them apart.
            _leftUpgrade.transform.localPosition = Vector3.zero;
            _rightUpgrade.transform.localPosition = Vector3.zero;
        }
        
        public void Start()
        { 
            // The pair starts with a vertical speed only.
            _rigidbody.velocity = new Vector2(0, _initSpeed);
            
            // The direction is horizontal with a random y in [-0.5, 0.5], then normalized. For
            // example, (1, 0.5) becomes about (0.89, 0.45).
            var leftTarget = new Vector2(-1, UnityEngine.Random.Range(-0.5f, 0.5f)).normalized;
            var rightTarget = new Vector2(1, UnityEngine.Random.Range(-0.5f, 0.5f)).normalized;
            _leftUpgrade.Launch(leftTarget, _leftType);
            _rightUpgrade.Launch(rightTarget, _rightType);
        }

        private void Update()
        {
            _lineRenderer.SetPosition(0, _leftUpgrade.transform.position);
            // The middle point is the midpoint between the two pickups.
            _lineRenderer.SetPosition(1, (_rightUpgrade.transform.position + _leftUpgrade.transform.position) / 2);
            _lineRenderer.SetPosition(2, _rightUpgrade.transform.position);
            if (transform.position.y < -10)
            {
                Destroy(gameObject);
            }
        }

        private void FixedUpdate()
        {
            // Caps the fall speed at _maxSpeed, which also sets the horizontal velocity to zero.
            if (_rigidbody.velocity.y < -_maxSpeed)
            {
                _rigidbody.velocity = new Vector2(0, -_maxSpeed);
            }
        }

        private void Collected()
        {
            // The line width tweens to 0 over 0.2 s while both pickups scale to 0 over the same
            // 0.2 s.
            DOTween.To(() => _lineRenderer.widthMultiplier, v => _lineRenderer.widthMultiplier = v, 0, 0.2f);
            _leftUpgrade.transform.DOScale(0f, 0.2f);
            _leftUpgrade.enabled = false;
            // Only the right pickup's tween destroys the pair, which works because both tweens
            // share one duration.
            _rightUpgrade.transform.DOScale(0f, 0.2f).OnComplete(() => Destroy(gameObject));
            _rightUpgrade.enabled = false;
        }
    }
}
