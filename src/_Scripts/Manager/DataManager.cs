using AssetUpdate;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 玩家数据
    /// </summary>
    public class DataManager : MonoBehaviour
    {
        /// <summary>
        /// 玩家信息, as the server sends it
        /// </summary>
        public PlayerInfo PlayerInfo = new PlayerInfo();

        /// <summary>
        /// 资源服务器信息
        /// </summary>
        public RsHttpInfo RsHttpInfo = new RsHttpInfo();
    }
}
