using UnityEngine;
using System;
using System.IO;
using PeldeRia.TimerUtil;

namespace AssetUpdate
{
    public class FileInfo
    {
        public string Name { get; set; }
        public string MD5 { get; set; }
    }

    public class ConfigFileInfo : FileInfo
    {
        public string RemoteUrl { get; set; }
        public long Size { get; set; }
        public int DlPriority { get; set; }
        protected string localPath;
        public virtual string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    // Computed once, so a later change to Name does not move the path. A failed
                    // check throws before assigning, leaving localPath empty so the next read
                    // tries again.
                    localPath = EnsureUnder(Application.persistentDataPath + "/Cfg", Application.persistentDataPath + "/Cfg/" + Name);
                }
                return localPath;
            }
        }

        /// <summary>
        /// Resolves both paths and requires the file to sit inside the folder. The added trailing
        /// separator stops a sibling such as Cfg2 from passing for Cfg, and a Name like "../a.txt"
        /// resolves outside Cfg and throws InvalidOperationException.
        /// </summary>
        private static string EnsureUnder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal))
            {
                throw new InvalidOperationException("File path is outside its folder: " + path);
            }
            return path;
        }

        public bool Updated { get; set; }
        public int DownloadTimes { get; set; }
        public Timer OverTimer { get; set;}

        /// <summary>
        /// Timer target set by AssetUpdateManager.DownloadFiles; it does nothing in this class and
        /// can be overridden.
        /// </summary>
        public virtual void OnOverTime()
        {
            
        }
    }

    public class RsInfoCfgFileInfo : ConfigFileInfo
    {
        public override string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    localPath = EnsureUnder(Application.persistentDataPath + "/Cfg", Application.persistentDataPath + "/Cfg/" + Name);
                }
                return localPath;
            }
        }

        private static string EnsureUnder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal))
            {
                throw new InvalidOperationException("File path is outside its folder: " + path);
            }
            return path;
        }
    }
    public class CompressedAssetFileInfo : ConfigFileInfo
    {
        /// <summary>
        /// Enum value whose name becomes the top folder in LocalPath, matching the &lt;type&gt;/
        /// prefix that BundleManager loads from.
        /// </summary>
        private E_FileType Type;

        public CompressedAssetFileInfo(E_FileType type)
        {
            Type = type;
        }
        public E_FileType GetFileType()
        {
            return Type;
        }

        public override string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    // Files with a listed dependency go in a folder named after the dependency
                    // without .bundle, for example Gun/GunDep/G1.bundle for dependency
                    // GunDep.bundle.
                    if (ResourcesCtr.RsCsv.DependAsset.ContainsKey(Name))//查找依赖AB
                    {
                        string depName = ResourcesCtr.RsCsv.DependAsset[Name];               
                        string depDir = depName.Replace(".bundle", string.Empty);

                        localPath = EnsureUnder(Application.persistentDataPath + "/" + Type, Application.persistentDataPath + "/" + Type + "/" + depDir + "/" + Name);   
                    }
                    else
                    {
                        localPath = EnsureUnder(Application.persistentDataPath + "/" + Type, Application.persistentDataPath + "/" + Type + "/" + Name);      
                    }
                }
                return localPath;
            }
        }

        private static string EnsureUnder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal))
            {
                throw new InvalidOperationException("File path is outside its folder: " + path);
            }
            return path;
        }

    }
}
