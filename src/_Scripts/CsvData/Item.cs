namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the item table.
    /// </summary>
    public class Item
    {
        public int id;
        public int type; // E_ItemType
        public int[] goldValue; // [currency id, unit price]
        public bool showPoint; // a held one lights the bag's red point
    }
}
