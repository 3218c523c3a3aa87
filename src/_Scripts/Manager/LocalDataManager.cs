using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 本地保存的数据类型
    /// </summary>
    public enum LocalDataType
    {
        Version
    }

    /// <summary>
    /// 本地设置: the player's settings, read from PlayerPrefs on first use and written back by saveData.
    /// </summary>
    public static class LocalDataManager
    {
        /// <summary>
        /// 画质等级 0-2
        /// </summary>
        public static int graphicLevel = PlayerPrefs.GetInt("graphicLevel", 1);
        /// <summary>
        /// 帧率等级 0-2
        /// </summary>
        public static int frameRateLevel = PlayerPrefs.GetInt("frameRateLevel", 1);
        public static bool isMusicOpen = PlayerPrefs.GetInt("isMusicOpen", 1) == 1;
        public static bool isSoundOpen = PlayerPrefs.GetInt("isSoundOpen", 1) == 1;
        public static bool vibrating = PlayerPrefs.GetInt("vibrating", 1) == 1;
        public static bool notification = PlayerPrefs.GetInt("notification", 1) == 1;
        public static bool isAutoUseDrug = PlayerPrefs.GetInt("isAutoUseDrug", 0) == 1;

        public static void saveData()
        {
            PlayerPrefs.SetInt("graphicLevel", graphicLevel);
            PlayerPrefs.SetInt("frameRateLevel", frameRateLevel);
            PlayerPrefs.SetInt("isMusicOpen", isMusicOpen ? 1 : 0);
            PlayerPrefs.SetInt("isSoundOpen", isSoundOpen ? 1 : 0);
            PlayerPrefs.SetInt("vibrating", vibrating ? 1 : 0);
            PlayerPrefs.SetInt("notification", notification ? 1 : 0);
            PlayerPrefs.SetInt("isAutoUseDrug", isAutoUseDrug ? 1 : 0);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// The stored value, or an empty string when there is none.
        /// </summary>
        public static string GetLocalData(LocalDataType type)
        {
            return PlayerPrefs.GetString(type.ToString(), string.Empty);
        }

        public static void SetVersion(string version)
        {
            PlayerPrefs.SetString(LocalDataType.Version.ToString(), version);
            PlayerPrefs.Save();
        }
    }
}
