using System.Collections.Generic;
using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The player tables: the sounds, by resource name.
    /// </summary>
    public static class PlayerCsv
    {
        private static Dictionary<string, Audio> audios = new Dictionary<string, Audio>();

        /// <summary>
        /// Reads the Audio table.
        /// </summary>
        public static void Load(Csv csv)
        {
            audios = new Dictionary<string, Audio>();
            foreach (Audio row in csv.Rows<Audio>("Audio"))
            {
                if (row.audioRes != null)
                {
                    audios[row.audioRes] = row;
                }
            }
        }

        /// <summary>
        /// The sound row of that resource, or null.
        /// </summary>
        public static Audio getAudioByName(string audioRes)
        {
            Audio row = null;
            if (audioRes != null)
            {
                audios.TryGetValue(audioRes, out row);
            }
            return row;
        }
    }
}
