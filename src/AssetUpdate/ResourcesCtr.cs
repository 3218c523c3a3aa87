using System;
using System.Collections.Generic;
using System.IO;
using _Scripts.CsvData;
using UnityEngine;

namespace AssetUpdate
{
    /// <summary>
    /// 资源服务器信息: names the resource-info file downloaded from the file server.
    /// </summary>
    public class RsHttpInfo
    {
        public string RsInfoCfgName = "ClientRsInfoCfg.csv";
    }

    /// <summary>
    /// One downloadable resource: its bundle file name and its type (the folder).
    /// </summary>
    public class ClientRsInfoCfg
    {
        public int id;
        public string name;
        public string type;
    }

    /// <summary>
    /// A bundle and the dependency bundle it needs.
    /// </summary>
    public class DependAssetCfg
    {
        public string name;
        public string depend;
    }

    /// <summary>
    /// 资源表: the resource table and the dependency list, read from the tables ClientRsInfoCfg and DependAsset.
    /// </summary>
    public class RsInfoCsv
    {
        private Dictionary<int, ClientRsInfoCfg> clientRsInfoCfg;
        private Dictionary<string, string> dependAsset;

        private void Load()
        {
            Csv csv = new Csv();
            clientRsInfoCfg = new Dictionary<int, ClientRsInfoCfg>();
            foreach (ClientRsInfoCfg row in csv.Rows<ClientRsInfoCfg>("ClientRsInfoCfg"))
            {
                clientRsInfoCfg[row.id] = row;
            }
            dependAsset = new Dictionary<string, string>();
            foreach (DependAssetCfg row in csv.Rows<DependAssetCfg>("DependAsset"))
            {
                dependAsset[row.name] = row.depend;
            }
        }

        /// <summary>
        /// Bundle file name → its dependency's bundle file name.
        /// </summary>
        public Dictionary<string, string> DependAsset
        {
            get
            {
                if (dependAsset == null) Load();
                return dependAsset;
            }
        }

        public IEnumerable<int> KeysOfClientRsInfoCfg()
        {
            if (clientRsInfoCfg == null) Load();
            return new List<int>(clientRsInfoCfg.Keys);
        }

        public ClientRsInfoCfg GetClientRsInfoCfg(int key)
        {
            if (clientRsInfoCfg == null) Load();
            ClientRsInfoCfg cfg;
            return clientRsInfoCfg.TryGetValue(key, out cfg) ? cfg : null;
        }
    }

    /// <summary>
    /// 资源控制
    /// </summary>
    public static class ResourcesCtr
    {
        public static RsInfoCsv RsCsv = new RsInfoCsv();

        public static E_FileType GetFileType(int key)
        {
            return (E_FileType)Enum.Parse(typeof(E_FileType), RsCsv.GetClientRsInfoCfg(key).type);
        }

        /// <summary>
        /// Removes the downloaded resources and the resource-info file, so that they are all downloaded again.
        /// </summary>
        public static void DeleteRs(RsHttpInfo info)
        {
            foreach (E_FileType type in Enum.GetValues(typeof(E_FileType)))
            {
                string dir = Application.persistentDataPath + "/" + type;
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            string cfg = Application.persistentDataPath + "/Cfg/" + info.RsInfoCfgName;
            if (File.Exists(cfg))
            {
                File.Delete(cfg);
            }
        }
    }
}
