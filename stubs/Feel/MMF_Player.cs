// Stand-in for Feel, written for GALBENO; not the real package.
using UnityEngine;

namespace MoreMountains.Feedbacks
{
    public class MMF_Player : MonoBehaviour
    {
        [SerializeField] private float _duration;

        private float _remaining;
        private float _startedAt;

        public float TotalDuration
        {
            get => _duration;
            set => _duration = Mathf.Max(0f, value);
        }

        public bool IsPlaying { get; private set; }

        /// <summary>
        /// This stub plays no feedbacks; it only tracks IsPlaying against TotalDuration.
        /// </summary>
        public virtual void PlayFeedbacks()
        {
            if (!isActiveAndEnabled)
            {
                return;
            }
            _remaining = _duration;
            _startedAt = Time.unscaledTime;
            IsPlaying = true;
        }

        public virtual void StopFeedbacks()
        {
            IsPlaying = false;
        }

        private void Update()
        {
            if (!IsPlaying || Time.unscaledTime == _startedAt)
            {
                return;
            }
            _remaining -= Time.unscaledDeltaTime;
            if (_remaining <= 1e-5f)
            {
                IsPlaying = false;
            }
        }
    }
}
