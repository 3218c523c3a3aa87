/*
 * Holds one entry's point value and its hp, attack and defense additions.
 */
namespace _Scripts.CsvData
{
    public class AchievementPoint
    {
        public int id;
        public int point;
        public int addHp;
        public int addAtk;
        public int addDef;
    }
}
