using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using _Scripts;
using UnityEngine;

namespace AssetUpdate.Util
{
    /// <summary>
    /// 文件读写
    /// </summary>
    public static class FileUtil
    {
        public class WWWFileInfo
        {
            /// <summary>Null when the read failed.</summary>
            public byte[] content;
        }

        public static void WriteLocalFile(byte[] bytes, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// Whether the file exists and its MD5 (hex, any case) is md5.
        /// </summary>
        public static bool CheckLocalFileMD5(string path, string md5)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            using (var stream = File.OpenRead(path))
            {
                string hash = BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace("-", string.Empty);
                return string.Equals(hash, md5, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Reads the url with WWW and calls back on the frame the read finishes.
        /// </summary>
        public static void WWWReadFile(string url, Action<WWWFileInfo> callback)
        {
            Global.GetInstance().StartCoroutine(ReadFile(url, callback));
        }

        private static IEnumerator ReadFile(string url, Action<WWWFileInfo> callback)
        {
            WWW www = new WWW(url);
            yield return www;
            callback(new WWWFileInfo { content = www.error == null ? www.bytes : null });
        }
    }
}
