// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System.Globalization;

namespace UnityEngine
{
    internal static class ValueFormat
    {
        // Unity's runtime prints a value that rounds to zero without a minus sign.
        internal static string F(float v, string format)
        {
            var s = v.ToString(format, CultureInfo.InvariantCulture);
            if (s.Length > 1 && s[0] == '-' && s.TrimStart('-').Trim('0', '.').Length == 0)
                return s.Substring(1);
            return s;
        }
    }
}
