// Stand-in for the Unity engine (UnityEngine.Random), not the engine: only what the scripts call.
// Seeded, so runs repeat; the host reseeds it on reset.
namespace UnityEngine
{
    public static class Random
    {
        internal static System.Random generator = new System.Random(1);

        /// <summary>Both ends can come out.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * (float)(generator.Next() / (double)(int.MaxValue - 1));
        }

        /// <summary>The upper end never comes out.</summary>
        public static int Range(int min, int max)
        {
            return max > min ? generator.Next(min, max) : min;
        }
    }
}
