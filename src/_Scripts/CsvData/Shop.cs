namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the shop table: how often the shop refreshes.
    /// </summary>
    public class Shop
    {
        public int id;
        public int refreshHours;
    }
}
