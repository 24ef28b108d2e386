// Stand-in for the Unity engine: Time, advanced by a fixed step at the end of every headless frame.
namespace UnityEngine
{
    public static class Time
    {
        // The length of one headless frame in unscaled seconds.
        internal const float Step = 1f / 30f;

        private static float s_timeScale = 1f;

        public static float timeScale
        {
            get { return s_timeScale; }
            set { s_timeScale = value < 0f ? 0f : value; }
        }

        public static float deltaTime { get { return Step * s_timeScale; } }
        public static float unscaledDeltaTime { get { return Step; } }
        public static float time { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance()
        {
            time += deltaTime;
            realtimeSinceStartup += Step;
            frameCount++;
        }

        internal static void Reset()
        {
            s_timeScale = 1f;
            time = 0f;
            realtimeSinceStartup = 0f;
            frameCount = 0;
        }
    }
}
