using UnityEngine;

namespace _Scripts.SceneController
{
    /// <summary>
    /// 剧情动画: whether an in-game movie is playing.
    /// </summary>
    public class MovieController : MonoBehaviour
    {
        public bool isPlaying;

        public bool IsPlay()
        {
            return isPlaying;
        }
    }
}
