using _Scripts.Components.Actor;
using UnityEngine;

namespace _Scripts.Components.Player
{
    /// <summary>
    /// 主控代理: the local player's actor and the camera that follows it.
    /// </summary>
    public static class MainControlProxy
    {
        /// <summary>
        /// The local player's actor in the scene, or null.
        /// </summary>
        public static MyPlayerActor getMainPlayerActor()
        {
            return Object.FindObjectOfType(typeof(MyPlayerActor)) as MyPlayerActor;
        }

        /// <summary>
        /// The camera that follows the player.
        /// </summary>
        public static Camera getCameraManager()
        {
            return Camera.main;
        }
    }
}
