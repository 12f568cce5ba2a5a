// Stand-in for DOTween, written for GALBENO; not the real package.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            t.easeCurve = null;
            return t;
        }

        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            t.easeCurve = animCurve;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (!t.started) t.delayLeft = delay;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween
        {
            t.loops = loops < 0 ? -1 : Math.Max(loops, 1);
            t.loopType = loopType;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween
        {
            if (!t.started) t.speedBased = isSpeedBased;
            return t;
        }

        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.unscaled = isIndependentUpdate;
            return t;
        }

        public static T From<T>(this T t, bool isRelative = false) where T : Tweener
        {
            var f = FloatTween(t);
            float current = f.Current();
            f.start = isRelative ? current + f.end : f.end;
            f.end = current;
            f.fixedStart = true;
            f.Set(f.start);
            return t;
        }

        public static T From<T>(this T t, float fromValue, bool setImmediately = true, bool isRelative = false) where T : Tweener
        {
            var f = FloatTween(t);
            f.start = isRelative ? f.Current() + fromValue : fromValue;
            f.fixedStart = true;
            if (setImmediately) f.Set(f.start);
            return t;
        }

        static ValueTweener<float> FloatTween(Tweener t)
        {
            // Here From works only on a float tween that has not started, and it throws for any
            // other tween. DOTween's From also serves Vector3, Color and the other tweeners.
            if (t is ValueTweener<float> f && !f.started) return f;
            throw new InvalidOperationException("From works only on a float tween that has not started.");
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener Vector3Tween(Transform target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 end, float duration)
            => new ValueTweener<Vector3>(target, getter, setter, end, duration, Lerp.Vector3, Lerp.Vector3Distance);

        static Tweener FloatTween(object target, DOGetter<float> getter, DOSetter<float> setter, float end, float duration)
            => new ValueTweener<float>(target, getter, setter, end, duration, Lerp.Float, Lerp.FloatDistance);

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
            => Vector3Tween(target, () => target.position, v => target.position = v, endValue, duration);

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
            => Vector3Tween(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
            => FloatTween(target, () => target.localPosition.x, x =>
            {
                var p = target.localPosition;
                target.localPosition = new Vector3(x, p.y, p.z);
            }, endValue, duration);

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
            => FloatTween(target, () => target.localPosition.y, y =>
            {
                var p = target.localPosition;
                target.localPosition = new Vector3(p.x, y, p.z);
            }, endValue, duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
            => Vector3Tween(target, () => target.localScale, v => target.localScale = v, endValue, duration);

        public static Tweener DOScale(this Transform target, float endValue, float duration)
            => target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        public static Tweener DOScaleX(this Transform target, float endValue, float duration)
            => FloatTween(target, () => target.localScale.x, x =>
            {
                var s = target.localScale;
                target.localScale = new Vector3(x, s.y, s.z);
            }, endValue, duration);

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
            => FloatTween(target, () => target.localScale.y, y =>
            {
                var s = target.localScale;
                target.localScale = new Vector3(s.x, y, s.z);
            }, endValue, duration);

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration)
            => new ValueTweener<Vector3>(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue,
                duration, Lerp.Vector3, Lerp.Vector3Distance) { adjustEnd = Lerp.ShortestEuler };

        /// <summary>
        /// The pathMode argument is ignored in this stub. In DOTween it sets how the target is
        /// oriented along the path.
        /// </summary>
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D)
            => new PathTweener(target, path, duration, pathType);

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
            => FloatTween(target, () => target.alpha, a => target.alpha = a, endValue, duration);

        public static Tweener DOFade(this TMP_Text target, float endValue, float duration)
            => FloatTween(target, () => target.color.a, a =>
            {
                var c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);

        public static Tweener DOText(this TMP_Text target, string endValue, float duration)
            => new ValueTweener<string>(target, () => target.text, s => target.text = s, endValue, duration, Lerp.Text, null);

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
            => new ValueTweener<Color>(target, () => target.color, c => target.color = c, endValue, duration, Lerp.Color, null);

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
            => FloatTween(target, () => target.fillAmount, f => target.fillAmount = f, Mathf.Clamp(endValue, 0f, 1f), duration);

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration)
            => new ValueTweener<Vector2>(target, () => target.sizeDelta, v => target.sizeDelta = v, endValue, duration,
                Lerp.Vector2, Lerp.Vector2Distance);

        public static int DOKill(this Component target, bool complete = false) => TweenRunner.KillTarget(target, complete);
    }
}
