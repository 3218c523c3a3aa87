namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the function table: the player level a function opens at.
    /// </summary>
    public class UIFunction
    {
        public int id;
        public int openLevel;
    }
}
