/*
 * Holds one achievement entry as public fields, with integer arrays for the star, target-count and
 * point lists, and no behavior.
 */
namespace _Scripts.CsvData
{
    public class Achievement
    {
        public int id;
        public int type;
        public int typeOrder;
        public int orBeFirst;
        public int nextAchID;
        public int[] starList;
        public int targetType;
        public int[] targetTypeNum;
        public int gift_id;
        public int[] achPoint;
        public string name;
        public string des;
    }
}
