namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the treasure chest table: what one and ten draws cost.
    /// </summary>
    public class Treasure
    {
        public int id;
        public int[] itemNeed; // [key item id, single cost, ten cost]
        public int[] currencyNeed; // [currency id, single cost, ten cost]
    }
}
