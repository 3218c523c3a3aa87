/*
 * Holds one box entry linking a boxID to an item, counts and prices.
 */
namespace _Scripts.CsvData
{
    public class AwardBox
    {
        public int id;
        public int boxID;
        public int[] lvGroup;
        public int item;
        public int[] count;
        public int per;
        public int[] price;
    }
}
