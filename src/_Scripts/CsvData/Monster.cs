namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the monster table: combat stats, the trap it drives and how it is shown.
    /// </summary>
    public class Monster
    {
        public int id;
        public int hpMax;
        public int atk;
        public int def;
        public int defReduceRate;
        public int dmgSubRate;
        public int crit;
        public int critTimes;
        public int fightSpeed;
        public int baseSpeed;
        public int[] businessID; // [0] is the MonsterTrap id of a trap monster
        public string monsterName; // "none" means no name
        public int monsterType; // 5 gives a trap an hp bar
    }
}
