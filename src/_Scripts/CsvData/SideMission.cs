namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the side mission table.
    /// </summary>
    public class SideMission
    {
        public int id;
        public int target_ID; // MissionTarget id
        public int groupID;
    }
}
