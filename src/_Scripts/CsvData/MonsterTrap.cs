namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the trap table: its trigger area, how it is activated and triggered, and on what conditions.
    /// </summary>
    public class MonsterTrap
    {
        public int id;
        public int triggerMode; // 0 none, 1 at once, 2 timed progress
        public int range; // 0 fan, else rectangle
        public float[] rangeNum; // fan [angleDeg, radius]; rectangle [halfX, halfZ]
        public int triggerInterval; // ms between requests
        public int beActiveMode; // 0 none, 1 at once, 2 timed progress
        public int[] beActiveModeNum; // [time, actionId]
        public int[] triggerModeNum; // [time, actionId]
        public int[] beActiveCondition; // MonsterTrapCondition ids
        public int[] triggerCondition; // MonsterTrapCondition ids
    }
}
