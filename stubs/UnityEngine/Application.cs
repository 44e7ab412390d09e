// Stands in for UnityEngine.Application and RuntimePlatform: data paths and platform (settable by the player and tests).
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public static class Application
    {
        static string s_dataPath, s_persistentDataPath;

        public static string dataPath
        {
            get { return s_dataPath ?? (s_dataPath = (AppContext.BaseDirectory + "Assets").Replace('\\', '/')); }
            set { s_dataPath = value; }
        }

        public static string persistentDataPath
        {
            get
            {
                // Each process gets a fresh temp folder, unlike Unity's fixed per-application
                // location, and the folder is created on every read.
                if (s_persistentDataPath == null) s_persistentDataPath = Path.Combine(Path.GetTempPath(), "player-data-" + Environment.ProcessId).Replace('\\', '/');
                Directory.CreateDirectory(s_persistentDataPath);
                return s_persistentDataPath;
            }
            set { s_persistentDataPath = value; }
        }

        public static string streamingAssetsPath
        {
            get { return dataPath + "/StreamingAssets"; }
        }

        /// <summary>
        /// Settable here, unlike Unity's read-only platform; it starts as the desktop player of the
        /// host OS, so it is never Android or iOS unless set.
        /// </summary>
        public static RuntimePlatform platform { get; set; } =
            OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
    }
}
