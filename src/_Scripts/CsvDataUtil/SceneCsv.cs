using System.Collections.Generic;
using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The scene tables: scenes, their spawns, scene events and the rank tiers of event rewards.
    /// </summary>
    public static class SceneCsv
    {
        private static Dictionary<int, Scene> scenes = new Dictionary<int, Scene>();
        private static Dictionary<string, Scene> scenesByName = new Dictionary<string, Scene>();
        private static Dictionary<int, SceneRefresh> sceneRefreshes = new Dictionary<int, SceneRefresh>();
        private static Dictionary<int, SceneEvent> sceneEvents = new Dictionary<int, SceneEvent>();
        private static Dictionary<int, List<SceneEventRankAward>> rankAwardsByGroup = new Dictionary<int, List<SceneEventRankAward>>();

        /// <summary>
        /// Reads the Scene, SceneRefresh, SceneEvent and SceneEventRankAward tables.
        /// </summary>
        public static void Load(Csv csv)
        {
            scenes = new Dictionary<int, Scene>();
            scenesByName = new Dictionary<string, Scene>();
            foreach (Scene row in csv.Rows<Scene>("Scene"))
            {
                scenes[row.id] = row;
                if (row.sceneName != null)
                {
                    scenesByName[row.sceneName] = row;
                }
            }
            sceneRefreshes = csv.RowsById<SceneRefresh>("SceneRefresh", row => row.id);
            sceneEvents = csv.RowsById<SceneEvent>("SceneEvent", row => row.id);
            rankAwardsByGroup = new Dictionary<int, List<SceneEventRankAward>>();
            foreach (SceneEventRankAward row in csv.Rows<SceneEventRankAward>("SceneEventRankAward"))
            {
                List<SceneEventRankAward> group;
                if (!rankAwardsByGroup.TryGetValue(row.rankAwardID, out group))
                {
                    group = new List<SceneEventRankAward>();
                    rankAwardsByGroup[row.rankAwardID] = group;
                }
                group.Add(row);
            }
        }

        /// <summary>
        /// The scene row, or null.
        /// </summary>
        public static Scene GetScene(int id)
        {
            return Csv.Find(scenes, id);
        }

        /// <summary>
        /// The scene row with that sceneName, or null.
        /// </summary>
        public static Scene getSceneByName(string sceneName)
        {
            Scene row = null;
            if (sceneName != null)
            {
                scenesByName.TryGetValue(sceneName, out row);
            }
            return row;
        }

        /// <summary>
        /// The spawn row, or null.
        /// </summary>
        public static SceneRefresh GetSceneRefresh(int id)
        {
            return Csv.Find(sceneRefreshes, id);
        }

        /// <summary>
        /// The scene event row, or null.
        /// </summary>
        public static SceneEvent GetSceneEvent(int id)
        {
            return Csv.Find(sceneEvents, id);
        }

        /// <summary>
        /// A new list of the rank tiers of one reward group, in table order; empty for an unknown group.
        /// </summary>
        public static List<SceneEventRankAward> getSceneEventRankIdByRankAwardId(int rankAwardId)
        {
            List<SceneEventRankAward> group;
            if (rankAwardsByGroup.TryGetValue(rankAwardId, out group))
            {
                return new List<SceneEventRankAward>(group);
            }
            return new List<SceneEventRankAward>();
        }
    }
}
