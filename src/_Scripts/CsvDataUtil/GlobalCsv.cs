using System.Collections.Generic;
using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The global table: one row of settings shared by the whole game.
    /// </summary>
    public static class GlobalCsv
    {
        private static GlobalConfig config;

        /// <summary>
        /// Keeps the first row of the GlobalConfig table.
        /// </summary>
        public static void Load(Csv csv)
        {
            List<GlobalConfig> rows = csv.Rows<GlobalConfig>("GlobalConfig");
            config = rows.Count > 0 ? rows[0] : null;
        }

        /// <summary>
        /// The global row; null before the table is loaded or when it has no row.
        /// </summary>
        public static GlobalConfig Get()
        {
            return config;
        }
    }
}
