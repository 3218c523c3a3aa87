/*
 * Holds one sale entry with an id and the integer arrays awardID and limitNum.
 */
namespace _Scripts.CsvData
{
    public class ConcessionalSale
    {
        public int id;
        public int[] awardID;
        public int[] limitNum;
    }
}
