// Stand-in for DOTween, written for GALBENO; not the real package.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;

namespace DG.Tweening
{
    internal static class TweenRunner
    {
        static readonly List<Tween> tweens = new List<Tween>();

        static TweenRunner()
        {
            Engine.Updated += Tick;
            Engine.Resetting += Clear;
        }

        internal static void Add(Tween tween) => tweens.Add(tween);

        static void Clear()
        {
            foreach (var t in tweens) t.alive = false;
            tweens.Clear();
        }

        static void Tick()
        {
            tweens.RemoveAll(t => !t.alive);
            var batch = tweens.ToArray();
            foreach (var t in batch)
            {
                if (!t.alive) continue;
                if (t.target is UnityEngine.Object o && o == null)
                {
                    t.alive = false;
                    continue;
                }
                bool done;
                try
                {
                    done = t.Advance(t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime);
                }
                catch (Exception e)
                {
                    t.alive = false;
                    Debug.LogError("DOTween update error, tween killed: " + e);
                    continue;
                }
                if (done && t.alive)
                {
                    t.alive = false;
                    t.InvokeComplete();
                }
            }
            tweens.RemoveAll(t => !t.alive);
        }

        internal static int KillTarget(object target, bool complete)
        {
            int count = 0;
            foreach (var t in tweens.ToArray())
            {
                if (!t.alive || !ReferenceEquals(t.target, target)) continue;
                t.Kill(complete);
                count++;
            }
            return count;
        }
    }

    public static class DOTween
    {
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
            => new ValueTweener<float>(null, getter, setter, endValue, duration, Lerp.Float, Lerp.FloatDistance);

        public static int Kill(object target, bool complete = false) => TweenRunner.KillTarget(target, complete);
    }

    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
            => new DelayedCallTween(delay) { onComplete = callback, unscaled = ignoreTimeScale, ease = Ease.Linear };
    }

    internal static class Lerp
    {
        internal static float Float(float a, float b, float t) => a + (b - a) * t;
        internal static float FloatDistance(float a, float b) => Math.Abs(b - a);
        internal static Vector2 Vector2(Vector2 a, Vector2 b, float t) => a + (b - a) * t;
        internal static float Vector2Distance(Vector2 a, Vector2 b) => (b - a).magnitude;
        internal static Vector3 Vector3(Vector3 a, Vector3 b, float t) => a + (b - a) * t;
        internal static float Vector3Distance(Vector3 a, Vector3 b) => (b - a).magnitude;
        internal static Color Color(Color a, Color b, float t) => a + (b - a) * t;

        internal static string Text(string a, string b, float t)
        {
            a ??= "";
            b ??= "";
            if (t >= 1) return b;
            if (t <= 0) return a;
            int n = (int)(b.Length * t);
            return n < a.Length ? b.Substring(0, n) + a.Substring(n) : b.Substring(0, n);
        }

        internal static Vector3 ShortestEuler(Vector3 start, Vector3 end)
        {
            return new Vector3(start.x + DeltaAngle(start.x, end.x), start.y + DeltaAngle(start.y, end.y),
                start.z + DeltaAngle(start.z, end.z));
        }

        static float DeltaAngle(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f;
            else if (d < -180f) d += 360f;
            return d;
        }
    }
}
