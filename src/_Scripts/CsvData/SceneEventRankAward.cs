namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the scene event rank reward table: one rank tier of a reward group.
    /// </summary>
    public class SceneEventRankAward
    {
        public int id;
        public int rankAwardID;
        public int[] rank; // [low, high]
    }
}
