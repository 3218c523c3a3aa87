using _Scripts.Manager;
using _Scripts.Net;
using UnityEngine;

namespace _Scripts
{
    /// <summary>
    /// 游戏入口: the boot object's component; it keeps the managers as components of its object.
    /// </summary>
    public class Global : MonoBehaviour
    {
        private static Global instance;

        public static Global GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The manager component T on the Global object, added on first use.
        /// </summary>
        public static T Get<T>() where T : Component
        {
            T manager = instance.GetComponent<T>();
            if (manager == null)
            {
                manager = instance.gameObject.AddComponent<T>();
            }
            return manager;
        }

        private void Awake()
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            // 加载表格, then the saved settings
            Get<ResourceManager>().LoadCsv();
            QualityManager.Init();
            QualityManager.setLOD();
            QualityManager.setFps();
            Get<AudioManager>();
            // 连接游戏服务器
            Get<NetManager>();
            Debug.Log("Global: game started");
        }
    }
}
