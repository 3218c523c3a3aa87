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
            missions = new Dictionary<int, Mission>();
            foreach (Mission row in csv.Rows<Mission>("Mission"))
            {
                missions[row.id] = row;
            }
            sideMissions = new Dictionary<int, SideMission>();
            foreach (SideMission row in csv.Rows<SideMission>("SideMission"))
            {
                sideMissions[row.id] = row;
            }
            missionTargets = new Dictionary<int, MissionTarget>();
            foreach (MissionTarget row in csv.Rows<MissionTarget>("MissionTarget"))
            {
                missionTargets[row.id] = row;
            }
        }

        /// <summary>
        /// The main mission row, or null.
        /// </summary>
        public static Mission GetMission(int id)
        {
            Mission row;
            missions.TryGetValue(id, out row);
            return row;
        }

        /// <summary>
        /// The side mission row, or null.
        /// </summary>
        public static SideMission getSideMission(int id)
        {
            SideMission row;
            sideMissions.TryGetValue(id, out row);
            return row;
        }

        /// <summary>
        /// The mission target row, or null.
        /// </summary>
        public static MissionTarget GetMissionTarget(int id)
        {
            MissionTarget row;
            missionTargets.TryGetValue(id, out row);
            return row;
        }
    }
}
