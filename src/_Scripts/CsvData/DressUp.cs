namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the avatar (dress-up) table: the outfit resource for each sex, or "none".
    /// </summary>
    public class DressUp
    {
        public int id;
        public string manRes;
        public string womanRes;
        public int womanID; // the woman's variant of a man's item; 0 when the item serves both
    }
}
