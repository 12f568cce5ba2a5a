// Stand-in for DOTween, written for GALBENO; not the real package.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>
    /// Only four eases exist in this stub, while DOTween's Ease enum has many more, such as sine,
    /// back and elastic curves.
    /// </summary>
    public enum Ease { Linear, InQuad, OutQuad, InOutQuad }
    public enum LoopType { Restart, Yoyo, Incremental }
    public enum PathType { Linear, CatmullRom }
    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }

    public abstract class Tween
    {
        const double Epsilon = 1e-6;
        public object target;

        internal bool alive = true;
        internal bool started;
        internal float duration;
        internal float delayLeft;
        internal double elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal AnimationCurve easeCurve;
        internal bool speedBased;
        internal bool unscaled;
        internal TweenCallback onComplete;

        internal Tween(object target, float duration)
        {
            this.target = target;
            this.duration = duration;
            TweenRunner.Add(this);
        }

        public bool IsActive() => alive;

        public void Kill(bool complete = false)
        {
            if (!alive) return;
            if (complete)
            {
                if (!started) Begin();
                GotoEnd();
            }
            alive = false;
            if (complete) InvokeComplete();
        }

        internal abstract void Startup();
        internal abstract void Evaluate(float progress);
        internal virtual float PathLength() => 0;

        internal void Begin()
        {
            started = true;
            delayLeft = 0;
            Startup();
            if (speedBased)
            {
                float d = duration > 0 ? PathLength() / duration : 0;
                duration = float.IsFinite(d) ? d : 0;
            }
        }

        internal bool Advance(float dt)
        {
            if (!started)
            {
                if (delayLeft > 0)
                {
                    delayLeft -= dt;
                    if (delayLeft > 0) return false;
                    dt = -delayLeft;
                }
                Begin();
            }
            elapsed += dt;
            if (loops > 0 && (duration <= 0 || elapsed >= (double)duration * loops - Epsilon))
            {
                GotoEnd();
                return true;
            }
            int loop = CurrentLoop();
            float t = duration > 0 ? Math.Clamp((float)((elapsed - (double)loop * duration) / duration), 0f, 1f) : 1;
            Evaluate(Progress(loop, t));
            return false;
        }

        int CurrentLoop() => duration > 0 ? (int)((elapsed + Epsilon) / duration) : 0;

        void GotoEnd() => Evaluate(Progress(loops > 0 ? loops - 1 : CurrentLoop(), 1));

        float Progress(int loop, float t)
        {
            if (loopType == LoopType.Yoyo && loop % 2 == 1) return Eased(1 - t);
            if (loopType == LoopType.Incremental) return loop + Eased(t);
            return Eased(t);
        }

        float Eased(float t)
        {
            // The curve is read at the raw 0 to 1 progress here. DOTween stretches progress over
            // the time of the curve's last key, so a curve whose keys end at time 2 plays whole in
            // DOTween but only its first half here.
            if (easeCurve != null) return easeCurve.Evaluate(t);
            switch (ease)
            {
                case Ease.InQuad: return t * t;
                case Ease.OutQuad: return -t * (t - 2);
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : 1 - (-2 * t + 2) * (-2 * t + 2) / 2;
                default: return t;
            }
        }

        internal void InvokeComplete()
        {
            if (onComplete == null) return;
            try { onComplete(); }
            catch (Exception e) { Debug.LogError("DOTween OnComplete callback error: " + e); }
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(object target, float duration) : base(target, duration) { }
    }

    internal sealed class ValueTweener<T> : Tweener
    {
        readonly DOGetter<T> getter;
        readonly DOSetter<T> setter;
        readonly Func<T, T, float, T> lerp;
        readonly Func<T, T, float> distance;
        internal Func<T, T, T> adjustEnd;
        internal T start, end;
        internal bool fixedStart;

        internal ValueTweener(object target, DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, Func<T, T, float> distance) : base(target, duration)
        {
            this.getter = getter;
            this.setter = setter;
            this.lerp = lerp;
            this.distance = distance;
            end = endValue;
        }

        internal override void Startup()
        {
            if (!fixedStart) start = getter();
            if (adjustEnd != null) end = adjustEnd(start, end);
        }

        internal override float PathLength() => distance != null ? distance(start, end) : 0;

        internal override void Evaluate(float progress) => setter(lerp(start, end, progress));

        internal T Current() => getter();
        internal void Set(T value) => setter(value);
    }

    internal sealed class PathTweener : Tweener
    {
        const int Resolution = 20;
        readonly Transform transform;
        readonly Vector3[] waypoints;
        readonly PathType pathType;
        Vector3[] samples;
        float[] lengths;

        internal PathTweener(Transform target, Vector3[] waypoints, float duration, PathType pathType) : base(target, duration)
        {
            transform = target;
            this.waypoints = (Vector3[])waypoints.Clone();
            this.pathType = pathType;
        }

        internal override void Startup()
        {
            var pts = new Vector3[waypoints.Length + 1];
            pts[0] = transform.position;
            Array.Copy(waypoints, 0, pts, 1, waypoints.Length);
            if (pathType == PathType.Linear || pts.Length < 3)
            {
                samples = pts;
            }
            else
            {
                int segments = pts.Length - 1;
                samples = new Vector3[segments * Resolution + 1];
                for (int i = 0; i < segments; i++)
                {
                    Vector3 p0 = pts[Math.Max(i - 1, 0)], p1 = pts[i], p2 = pts[i + 1], p3 = pts[Math.Min(i + 2, segments)];
                    for (int s = 0; s < Resolution; s++)
                        samples[i * Resolution + s] = CatmullRom(p0, p1, p2, p3, (float)s / Resolution);
                }
                samples[samples.Length - 1] = pts[segments];
            }
            lengths = new float[samples.Length];
            for (int i = 1; i < samples.Length; i++)
                lengths[i] = lengths[i - 1] + (samples[i] - samples[i - 1]).magnitude;
        }

        static Vector3 CatmullRom(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
        {
            float t2 = t * t, t3 = t2 * t;
            return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
        }

        internal override float PathLength() => lengths[lengths.Length - 1];

        internal override void Evaluate(float progress)
        {
            int k = (int)Math.Floor(progress);
            float d = (progress - k) * PathLength();
            int hi = Array.BinarySearch(lengths, d);
            Vector3 point;
            if (hi >= 0) point = samples[hi];
            else
            {
                hi = ~hi;
                if (hi >= samples.Length) point = samples[samples.Length - 1];
                else if (hi == 0) point = samples[0];
                else
                {
                    float seg = lengths[hi] - lengths[hi - 1];
                    float f = seg > 0 ? (d - lengths[hi - 1]) / seg : 0;
                    point = samples[hi - 1] + (samples[hi] - samples[hi - 1]) * f;
                }
            }
            transform.position = point + (samples[samples.Length - 1] - samples[0]) * k;
        }
    }

    internal sealed class DelayedCallTween : Tween
    {
        internal DelayedCallTween(float delay) : base(null, delay) { }
        internal override void Startup() { }
        internal override void Evaluate(float progress) { }
    }
}
