namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the VIP card reward table: the reward of one day, counted from 1.
    /// </summary>
    public class VipReward
    {
        public int id;
        public int[] item; // [item id, num]
    }
}
