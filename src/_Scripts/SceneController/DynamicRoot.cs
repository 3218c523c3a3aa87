using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.SceneController
{
    /// <summary>
    /// 场景动态根节点: the scene object that holds the scene's controllers (the movie controller).
    /// </summary>
    public class DynamicRoot : MonoBehaviour
    {
        private static DynamicRoot instance;

        /// <summary>
        /// 活动排行: the latest leaderboard of the scene's event, or null.
        /// </summary>
        public EventLeaderboard Leaderboard;

        public static DynamicRoot Get()
        {
            return instance;
        }

        private void Awake()
        {
            instance = this;
        }
    }
}
