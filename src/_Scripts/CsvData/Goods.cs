namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the goods table: name, quality, order and icon of any item or weapon.
    /// </summary>
    public class Goods
    {
        public int id;
        public string name;
        public int quality;
        public int order;
        public string icon;
    }
}
