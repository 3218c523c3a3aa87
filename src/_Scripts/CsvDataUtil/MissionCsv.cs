using System.Collections.Generic;
using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The mission tables: main missions, side missions and their targets.
    /// </summary>
    public static class MissionCsv
    {
        private static Dictionary<int, Mission> missions = new Dictionary<int, Mission>();
        private static Dictionary<int, SideMission> sideMissions = new Dictionary<int, SideMission>();
        private static Dictionary<int, MissionTarget> missionTargets = new Dictionary<int, MissionTarget>();

        /// <summary>
        /// Reads the Mission, SideMission and MissionTarget tables.
        /// </summary>
        public static void Load(Csv csv)
        {
            missions = csv.RowsById<Mission>("Mission", row => row.id);
            sideMissions = csv.RowsById<SideMission>("SideMission", row => row.id);
            missionTargets = csv.RowsById<MissionTarget>("MissionTarget", row => row.id);
        }

        /// <summary>
        /// The main mission row, or null.
        /// </summary>
        public static Mission GetMission(int id)
        {
            return Csv.Find(missions, id);
        }

        /// <summary>
        /// The side mission row, or null.
        /// </summary>
        public static SideMission getSideMission(int id)
        {
            return Csv.Find(sideMissions, id);
        }

        /// <summary>
        /// The mission target row, or null.
        /// </summary>
        public static MissionTarget GetMissionTarget(int id)
        {
            return Csv.Find(missionTargets, id);
        }
    }
}
