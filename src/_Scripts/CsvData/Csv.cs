using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace _Scripts.CsvData
{
    /// <summary>
    /// The game's tables as text: each table is read once from Resources/Csv/&lt;table&gt; when first asked for,
    /// or replaced by a hot-updated copy, and its rows are turned into row objects by the header's field names.
    /// </summary>
    public class Csv
    {
        /// <summary>
        /// Resources folder of the tables.
        /// </summary>
        private const string folder = "Csv/";

        /// <summary>
        /// Text of each table read so far; null when the table is missing.
        /// </summary>
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        /// <summary>
        /// Replaces the text of table name; the next loader Load reads the new rows.
        /// </summary>
        public void ReloadCsv(string name, TextAsset asset)
        {
            texts[name] = asset == null ? null : asset.text;
        }

        /// <summary>
        /// The rows of a table, in file order. The first non-blank line names a field of T in each column:
        /// a column with no such field is skipped, and a field with no column keeps its default. Cells are
        /// separated by commas; array items by '|', inner arrays of an int[][] by ';'. An empty cell gives
        /// the default (an empty array for array fields). A missing table gives no rows.
        /// </summary>
        public List<T> Rows<T>(string table) where T : new()
        {
            List<T> rows = new List<T>();
            string text = Text(table);
            if (text == null)
            {
                return rows;
            }

            FieldInfo[] fields = null;
            string[] lines = text.TrimStart('\uFEFF').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                {
                    continue;
                }
                string[] cells = lines[i].Split(',');
                if (fields == null)
                {
                    fields = new FieldInfo[cells.Length];
                    for (int c = 0; c < cells.Length; c++)
                    {
                        fields[c] = typeof(T).GetField(cells[c].Trim(), BindingFlags.Public | BindingFlags.Instance);
                    }
                    continue;
                }

                T row = new T();
                for (int c = 0; c < fields.Length; c++)
                {
                    if (fields[c] == null)
                    {
                        continue;
                    }
                    string cell = c < cells.Length ? cells[c].Trim() : string.Empty;
                    try
                    {
                        fields[c].SetValue(row, Parse(fields[c].FieldType, cell));
                    }
                    catch (FormatException e)
                    {
                        throw new FormatException(table + " line " + (i + 1) + ", " + fields[c].Name + ": '" + cell + "'", e);
                    }
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The rows of a table by their id; a later row with the same id replaces an earlier one.
        /// </summary>
        public Dictionary<int, T> RowsById<T>(string table, Func<T, int> id) where T : new()
        {
            Dictionary<int, T> rows = new Dictionary<int, T>();
            foreach (T row in Rows<T>(table))
            {
                rows[id(row)] = row;
            }
            return rows;
        }

        /// <summary>
        /// The row of that id, or null.
        /// </summary>
        public static T Find<T>(Dictionary<int, T> rows, int id) where T : class
        {
            T row;
            rows.TryGetValue(id, out row);
            return row;
        }

        /// <summary>
        /// The table's text, loaded from Resources on first use.
        /// </summary>
        private string Text(string table)
        {
            string text;
            if (!texts.TryGetValue(table, out text))
            {
                TextAsset asset = Resources.Load(folder + table) as TextAsset;
                text = asset == null ? null : asset.text;
                texts[table] = text;
            }
            return text;
        }

        /// <summary>
        /// One cell as a value of the field's type.
        /// </summary>
        private static object Parse(Type type, string cell)
        {
            if (type == typeof(string))
            {
                return cell.Length == 0 ? null : cell;
            }
            if (type == typeof(int[][]))
            {
                string[] parts = Items(cell, ';');
                int[][] values = new int[parts.Length][];
                for (int i = 0; i < parts.Length; i++)
                {
                    values[i] = (int[])Parse(typeof(int[]), parts[i].Trim());
                }
                return values;
            }
            if (type.IsArray)
            {
                Type itemType = type.GetElementType();
                string[] parts = Items(cell, '|');
                Array values = Array.CreateInstance(itemType, parts.Length);
                for (int i = 0; i < parts.Length; i++)
                {
                    values.SetValue(Parse(itemType, parts[i].Trim()), i);
                }
                return values;
            }
            if (cell.Length == 0 && type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            if (type == typeof(int))
            {
                return int.Parse(cell, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            if (type == typeof(long))
            {
                return long.Parse(cell, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            if (type == typeof(float))
            {
                return float.Parse(cell, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            if (type == typeof(bool))
            {
                if (cell == "0" || string.Equals(cell, "false", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                if (cell == "1" || string.Equals(cell, "true", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                throw new FormatException("not 0 or 1");
            }
            throw new NotSupportedException("Csv cells cannot fill a field of type " + type);
        }

        /// <summary>
        /// The items of an array cell; none for an empty cell.
        /// </summary>
        private static string[] Items(string cell, char separator)
        {
            return cell.Length == 0 ? new string[0] : cell.Split(separator);
        }
    }
}
