namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the mission target table.
    /// </summary>
    public class MissionTarget
    {
        public int id;
        public int type; // 3 a monster in a scene
        public int[] typeNum; // type 3: [sceneId, monsterId]
    }
}
