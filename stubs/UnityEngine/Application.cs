// Stand-in for UnityEngine.Application: the folders, platform and editor flag are settings the
// host can set (defaults under the system temp folder); loading a level empties the scene but
// for the objects kept with DontDestroyOnLoad.
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public static class Application
    {
        static string pendingLevel;
        static AsyncOperation pendingLoad;

        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "game", "persistent");
        public static string dataPath { get; set; } = Path.Combine(Path.GetTempPath(), "game", "data");
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isEditor { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string loadedLevelName { get; private set; }

        /// <summary>The level switches at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            pendingLevel = name;
        }

        /// <summary>The level loads in the background and switches at the end of the next frame.</summary>
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            pendingLevel = levelName;
            return pendingLoad = new AsyncOperation();
        }

        internal static void FinishLoad()
        {
            if (pendingLevel == null) return;
            Scene.Unload();
            loadedLevelName = pendingLevel;
            pendingLevel = null;
            if (pendingLoad != null) pendingLoad.isDone = true;
            pendingLoad = null;
        }
    }
}
