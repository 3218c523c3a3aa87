namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the scene event table: what each camp must do and the score steps of its rewards.
    /// </summary>
    public class SceneEvent
    {
        public int id;
        public string eventIcon;
        public string eventName;
        public string targetDesForA;
        public string targetDesForB;
        public int[] targetStepForA;
        public int[] targetStepForB;
        public int rankAwardID; // SceneEventRankAward group
    }
}
