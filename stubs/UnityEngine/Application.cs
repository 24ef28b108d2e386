// Stand-in for the Unity engine: Application (paths, platform, scene loading), Screen, Input and AsyncOperation.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        private static string s_root;

        // The repository root: the first folder holding Game.csproj above the program, else above
        // the current directory, else the current directory itself.
        internal static string RootPath
        {
            get
            {
                if (s_root == null)
                {
                    s_root = FindRoot(AppContext.BaseDirectory) ?? FindRoot(Directory.GetCurrentDirectory()) ?? Directory.GetCurrentDirectory();
                }
                return s_root;
            }
        }

        private static string FindRoot(string start)
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                {
                    return dir.FullName;
                }
            }
            return null;
        }

        public static string dataPath
        {
            get { return Path.Combine(RootPath, "Assets"); }
        }

        public static string persistentDataPath
        {
            get
            {
                string path = Path.Combine(RootPath, ".persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        // The editor of the desktop running the player: the game's editor code paths are the ones that work here.
        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows())
                {
                    return RuntimePlatform.WindowsEditor;
                }
                return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXEditor : RuntimePlatform.LinuxEditor;
            }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static string loadedLevelName
        {
            get { return HeadlessPlayer.LoadedScene; }
        }

        // The scene is loaded at the start of the next frame, as in Unity.
        public static void LoadLevel(string name)
        {
            HeadlessPlayer.RequestScene(name);
        }

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            return HeadlessPlayer.RequestSceneAsync(levelName);
        }

        // No browser is opened by a headless player; the request is logged.
        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL: " + url);
        }

        public static void Quit()
        {
            HeadlessPlayer.Quit();
        }

        internal static void Reset()
        {
            targetFrameRate = -1;
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public static class Screen
    {
        // The game's design size (portrait 640 x 960).
        public static int width { get { return 640; } }
        public static int height { get { return 960; } }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        internal static void Reset()
        {
            sleepTimeout = SleepTimeout.SystemSetting;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    // A headless player has no touches and no keys.
    public static class Input
    {
        public static int touchCount
        {
            get { return 0; }
        }

        public static Touch GetTouch(int index)
        {
            throw new ArgumentException("Index out of bounds.");
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return false;
        }
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public class AsyncOperation : YieldInstruction
    {
        internal float m_progress;
        internal bool m_isDone;
        // When set, the operation is done from that frame on.
        internal int m_doneFrame = -1;

        public bool isDone
        {
            get { return m_isDone || (m_doneFrame >= 0 && Time.frameCount >= m_doneFrame); }
        }

        public float progress
        {
            get { return isDone ? 1f : m_progress; }
        }

        public bool allowSceneActivation { get; set; } = true;
    }
}
