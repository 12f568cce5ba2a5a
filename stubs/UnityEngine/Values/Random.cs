// Stand-in for the Unity engine, written for GALBENO; not the real package.
namespace UnityEngine
{
    public static class Random
    {
        private const int UnitSteps = 1 << 24;
        /// <summary>
        /// This stub seeds with 0 and reseeds with 0 on every engine reset, so draws repeat between
        /// runs; Unity seeds randomly at startup.
        /// </summary>
        private static System.Random _generator = new System.Random(0);

        static Random()
        {
            UnityEngine.StandIn.Engine.Resetting += () => InitState(0);
        }

        public static void InitState(int seed) => _generator = new System.Random(seed);

        public static float value => _generator.Next(0, UnitSteps + 1) / (float)UnitSteps;

        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (maxInclusive - minInclusive) * value;

        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive < maxExclusive)
                return (int)(minInclusive + _generator.NextInt64((long)maxExclusive - minInclusive));
            if (minInclusive > maxExclusive)
                return (int)(minInclusive - _generator.NextInt64((long)minInclusive - maxExclusive));
            return minInclusive;
        }
    }
}
