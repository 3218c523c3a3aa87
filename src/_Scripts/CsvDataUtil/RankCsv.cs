using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The rank tables. No line of the game reads them, so nothing is loaded.
    /// </summary>
    public static class RankCsv
    {
        /// <summary>
        /// Called with the other loaders at start and after a hot reload; loads nothing.
        /// </summary>
        public static void Load(Csv csv)
        {
        }
    }
}
