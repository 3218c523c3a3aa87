using System.IO;

namespace AssetUpdate.Util
{
    /// <summary>
    /// 文件路径工具
    /// </summary>
    public static class MyFileUtil
    {
        /// <summary>
        /// Creates the folder the file goes in, if it is missing.
        /// </summary>
        public static void CheckPath(string filePath)
        {
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }

        /// <summary>
        /// Deletes the file if it exists.
        /// </summary>
        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
