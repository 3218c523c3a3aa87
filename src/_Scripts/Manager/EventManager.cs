using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 活动管理: the event running in the player's scene.
    /// </summary>
    public class EventManager : MonoBehaviour
    {
        /// <summary>
        /// The scene event now running (the room's eventId), 0 for none.
        /// </summary>
        public int currentEventId;

        public SceneEvent GetCurrentSceneEvent()
        {
            return SceneCsv.GetSceneEvent(currentEventId);
        }
    }
}
