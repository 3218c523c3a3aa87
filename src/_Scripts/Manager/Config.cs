using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 配置: the client's version and the address of the game server.
    /// </summary>
    public class Config : MonoBehaviour
    {
        public string version = "1.0.0";
        /// <summary>
        /// 游戏服务器地址
        /// </summary>
        public string serverHost = "127.0.0.1";
        public int serverPort = 7100;
    }
}
