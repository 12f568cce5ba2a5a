// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System;
using System.Linq;

namespace UnityEngine
{
    [Serializable]
    public class AnimationCurve
    {
        [SerializeField] private Keyframe[] m_Keys = new Keyframe[0];

        public AnimationCurve()
        {
        }

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public Keyframe[] keys
        {
            get => (Keyframe[])m_Keys.Clone();
            set => m_Keys = value == null ? new Keyframe[0] : value.OrderBy(k => k.time).ToArray();
        }

        public int length => m_Keys.Length;

        public int AddKey(float time, float value)
        {
            if (m_Keys.Any(k => k.time == time)) return -1;
            var index = 0;
            while (index < m_Keys.Length && m_Keys[index].time < time) index++;

            var slope = 0f;
            var hasPrev = index > 0;
            var hasNext = index < m_Keys.Length;
            if (hasPrev && hasNext)
                slope = (m_Keys[index].value - m_Keys[index - 1].value) / (m_Keys[index].time - m_Keys[index - 1].time);
            else if (hasPrev)
                slope = (value - m_Keys[index - 1].value) / (time - m_Keys[index - 1].time);
            else if (hasNext)
                slope = (m_Keys[index].value - value) / (m_Keys[index].time - time);

            var list = m_Keys.ToList();
            list.Insert(index, new Keyframe(time, value, slope, slope));
            m_Keys = list.ToArray();
            return index;
        }

        public float Evaluate(float time)
        {
            var n = m_Keys.Length;
            if (n == 0) return 0f;
            // Outside the key range the end values are held, like Unity's default clamping. This
            // stub has no preWrapMode or postWrapMode to change that.
            if (time <= m_Keys[0].time) return m_Keys[0].value;
            if (time >= m_Keys[n - 1].time) return m_Keys[n - 1].value;

            var i = 0;
            while (m_Keys[i + 1].time <= time) i++;
            var a = m_Keys[i];
            var b = m_Keys[i + 1];

            var dt = b.time - a.time;
            var m0 = a.outTangent * dt;
            var m1 = b.inTangent * dt;
            if (float.IsInfinity(m0) || float.IsInfinity(m1)) return a.value;

            var t = (time - a.time) / dt;
            var t2 = t * t;
            var t3 = t2 * t;
            return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * m0 +
                   (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * m1;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            var slope = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope),
                new Keyframe(timeEnd, valueEnd, slope, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f),
                new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }
    }
}
