namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the main mission table.
    /// </summary>
    public class Mission
    {
        public int id;
        public int target_id; // MissionTarget id
    }
}
