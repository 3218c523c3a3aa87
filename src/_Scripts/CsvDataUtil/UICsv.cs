using System.Collections.Generic;
using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The UI function table: at which player level each function opens.
    /// </summary>
    public static class UICsv
    {
        private static Dictionary<int, UIFunction> functions = new Dictionary<int, UIFunction>();

        public static void Load(Csv csv)
        {
            functions = csv.RowsById<UIFunction>("UIFunction", row => row.id);
        }

        /// <summary>
        /// The level the function opens at; 0 (always open) for a function with no row.
        /// </summary>
        public static int GetOpenLevel(int id)
        {
            UIFunction row;
            return functions.TryGetValue(id, out row) ? row.openLevel : 0;
        }
    }
}
