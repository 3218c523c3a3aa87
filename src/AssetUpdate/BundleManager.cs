using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using AssetUpdate;
using AssetUpdate.Util;
using _Scripts.Manager;
using _Scripts;
using PeldeRia.TimerUtil;
using UnityEngine;

public class BundleManager
{
    /// <summary>
    /// Prefix that GetBundleLoadUrl joins with persistentDataPath and a relative name such as
    /// Actor/X.bundle to form the URL WWW reads.
    /// </summary>
    public static string m_loadUrlHead = "file:///";

    public delegate void LoadSceneFinish(string sceneName);
    public delegate void LoadSingleFinish(string modelName, GameObject resObj, object param1, object param2, object param3 = null);

    /// <summary>
    /// Bundle from the most recent scene load; it is replaced on each successful load without the
    /// previous one being unloaded here.
    /// </summary>
    public static AssetBundle m_lastSceneBundle;

    public static string DevelopOutputPath = Application.dataPath + "/_BundleAssets";

    /// <summary>
    /// Shared bundles that LoadCommonPrefab loads. The scene entry is not loaded under this name
    /// but split into numbered parts.
    /// </summary>
    private static string[] commonBundleDir = { "Scene/CJ_CommonPrefab.bundle", "Actor/ActorCommonShader.bundle", "Gun/GunCommonShader.bundle", "Dressup/DressupCommonShader.bundle" };
    /// <summary>
    /// Loaded shared bundles keyed by relative path; a key that is present means that bundle is not
    /// requested again. LoadPrefabObj also adds dependency names here.
    /// </summary>
    private static Dictionary<string, AssetBundle> CommonBundleMap = new Dictionary<string, AssetBundle>();

    private static Vector3 initPos = new Vector3(0.0f, -100.0f, 0.0f);

    /// <summary>
    /// Per prefab name, how many requests reached the load path before the object was cached;
    /// LoadPrefabObj(false, ...) caches only when this count is above one.
    /// </summary>
    private static Dictionary<string, int> m_dicSingleBundleRef = new Dictionary<string, int>();

    public static string GetBundleLoadUrl(string localName)
    {
        return m_loadUrlHead + Application.persistentDataPath + "/" + localName;
    }

    /// <summary>
    /// Resolves the scene's bundle name through HelperUtil and reports the scene name on success,
    /// or null when no bundle came back, so callers must test the argument.
    /// </summary>
    public static IEnumerator LoadScene(string sceneName, LoadSceneFinish delFinish)
    {		
		string loadPath = GetBundleLoadUrl("Scene/" + HelperUtil.GetSceneBundleName(sceneName));
		WWW www = new WWW(loadPath);
        yield return www;

        if (null != www.assetBundle)
        {
            m_lastSceneBundle = www.assetBundle;
            if (delFinish != null)
            {
                delFinish(sceneName);
            }
        }
        else if (delFinish != null)
        {
            delFinish(null);
        }
	}    

    public static IEnumerator LoadCommonPrefab()
    {
        for (int i = 0; i < commonBundleDir.Length; ++i)
        {
            string str = commonBundleDir[i];
            // The scene common prefab is stored as HelperUtil.sceneCommonNum parts. For part 2,
            // "Scene/CJ_CommonPrefab.bundle" becomes "Scene/CJ_CommonPrefab2_small.bundle" when
            // QualityManager.Abandoned() is true, and "Scene/CJ_CommonPrefab2.bundle" otherwise.
            if (str.StartsWith("Scene/CJ_CommonPrefab"))
            {
                //切分场景公共prefab
                for (int j = 0; j < HelperUtil.sceneCommonNum; j++)
                {
                    string partStr = str;
                    if (QualityManager.Abandoned())
                    {
                        partStr = partStr.Replace(".bundle", j + "_small.bundle");
                    }
                    else
                    {
                        partStr = partStr.Replace(".bundle", j + ".bundle");
                    }
                    if (!CommonBundleMap.ContainsKey(partStr))
                    {
                        WWW www = new WWW(GetBundleLoadUrl(partStr));
                        yield return www;
                        // A failed read passes the stored download info to ResourcesCtr.DeleteRs.
                        // The bundle check below still runs, so a part with no bundle is simply
                        // not added and is requested again on the next call.
                        if (www.error != null)
                        {
                            ResourcesCtr.DeleteRs(Global.Get<DataManager>().RsHttpInfo);
                        }
                        if (null != www.assetBundle)
                        {
                            // LoadAll loads every asset up front, and the bundle stays in the map;
                            // nothing in this class unloads it.
                            www.assetBundle.LoadAll();
                            CommonBundleMap.Add(partStr, www.assetBundle);
                        }
                    }
                }
            }
            else
            {
                if (!CommonBundleMap.ContainsKey(str))
                {
                    WWW www = new WWW(GetBundleLoadUrl(str));
                    yield return www;
                    if (www.error != null)
                    {
                        ResourcesCtr.DeleteRs(Global.Get<DataManager>().RsHttpInfo);
                    }
                    if (null != www.assetBundle)
                    {
                        www.assetBundle.LoadAll();
                        CommonBundleMap.Add(str, www.assetBundle);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 加载额外的csv文件
    /// </summary>
    static bool isReloadCsv = false;
    public static IEnumerator LoadCsv()
    {
        // The flag is set before the first yield, so the reload runs once per session and a second
        // call made while it is still running returns at once.
        if (!isReloadCsv)
        {
            isReloadCsv = true;
            bool isCsvChange = false;
            var Keys = ResourcesCtr.RsCsv.KeysOfClientRsInfoCfg();
            foreach (int key in Keys)
            {
                // Only keys whose file type is Csv are loaded, each from Csv/<name>; a name like
                // "Weapon.bundle" is passed to ReloadCsv as "Weapon".
                AssetUpdate.E_FileType type = ResourcesCtr.GetFileType(key);
                if (type == AssetUpdate.E_FileType.Csv)
                {
                    string csvName = ResourcesCtr.RsCsv.GetClientRsInfoCfg(key).name;
                    WWW www = new WWW(GetBundleLoadUrl("Csv/" + csvName));
                    yield return www;
                    if (www.error != null)
                    {
                        ResourcesCtr.DeleteRs(Global.Get<DataManager>().RsHttpInfo);
                    }
                    if (null != www.assetBundle)
                    {
                        www.assetBundle.LoadAll();    
                        TextAsset csvText = www.assetBundle.mainAsset as TextAsset;
                        csvName = csvName.Replace(".bundle", string.Empty);
                        if (csvText != null)
                        {
                            Global.Get<ResourceManager>().ReloadCsv(csvName, csvText);
                            isCsvChange = true;
                        }
                        // Unload(true) frees the bundle and its loaded assets, which happens only
                        // after ReloadCsv has taken the text.
                        www.assetBundle.Unload(true);
                    }            
                }
            }

            // utilLoadCsv runs once for the whole batch, and only if at least one table was
            // replaced.
            if (isCsvChange)
            {
                Global.Get<ResourceManager>().utilLoadCsv();
            }
        }
    }

    /// <summary>
    /// One prefab request. The type selects the folder and the ResourceManager dictionary, and the
    /// callback receives the name, the object and up to three caller values unchanged.
    /// </summary>
    public class ModelLoadData
    {
        public string m_modelName;
        public AssetUpdate.E_FileType m_fileType;
        public LoadSingleFinish m_delFinish;
        public object m_param1;
        public object m_param2;
        public object m_param3;

        public ModelLoadData(AssetUpdate.E_FileType fileType, string modelName)
        {
            m_modelName = modelName;
            m_fileType = fileType;
        }
        public ModelLoadData(AssetUpdate.E_FileType fileType, string modelName, LoadSingleFinish delFinish, object param1, object param2, object param3)
        {
            m_modelName = modelName;
            m_fileType = fileType;
            m_delFinish = delFinish;
            m_param1 = param1;
            m_param2 = param2;
            m_param3 = param3;
        }
    }

    /// <summary>
    /// 读取缓存数据
    /// false：继续读取资源
    /// true：直接反馈数据
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    static bool LoadFromCache(ModelLoadData data)
    {
        // Types other than Actor, Dressup and Gun make CanAddResMap false, so they take the cached
        // path and the callback receives null from GetResMap. A miss instead counts the request in
        // m_dicSingleBundleRef, which LoadPrefabObj reads after loading.
        if (!CanAddResMap(data.m_fileType, data.m_modelName))//dic内有数据
        {
            if (data.m_delFinish != null)
            {
                data.m_delFinish(data.m_modelName, GetResMap(data.m_fileType, data.m_modelName), data.m_param1, data.m_param2, data.m_param3);//加载数据，并做回调显示，不需要再做单文件加载，直接读缓存
            }
            return true;
        }
        else//没有数据
        {
            if (m_dicSingleBundleRef.ContainsKey(data.m_modelName))
            {
                m_dicSingleBundleRef[data.m_modelName]++;
            }
            else
            {
                m_dicSingleBundleRef.Add(data.m_modelName, 1);
            }
        }
        return false;
    }

    /// <summary>
    /// Loads a prefab from &lt;type&gt;/&lt;name&gt;.bundle. When DependAsset lists a dependency,
    /// it first loads &lt;type&gt;/&lt;depDir&gt;/&lt;depName&gt; and then the prefab from the same
    /// subfolder. For type Gun, name G1 and dependency GunDep.bundle, the URLs end in
    /// Gun/GunDep/GunDep.bundle and Gun/GunDep/G1.bundle, the layout that
    /// CompressedAssetFileInfo.LocalPath uses.
    /// </summary>
    public static IEnumerator LoadPrefabObj(bool isDef, ModelLoadData data)
    {
        AssetUpdate.E_FileType type = data.m_fileType;
        string objName = data.m_modelName;
        if (!LoadFromCache(data))
        {
            string fileName = objName + ".bundle";
            AssetBundle AB = null;
            AssetBundle depAB = null;
            GameObject obj = null;
            if (ResourcesCtr.RsCsv.DependAsset.ContainsKey(fileName))//加载依赖AB
            {
                string depName = ResourcesCtr.RsCsv.DependAsset[fileName];
                string depDir = depName.Replace(".bundle", string.Empty);
                if (!CommonBundleMap.ContainsKey(depName))
                {
                    // The dependency name is added before the yield, with the still-null depAB as
                    // its value, so a request arriving during the load skips loading it again. The
                    // map value stays null after the load.
                    CommonBundleMap.Add(depName, depAB);
                    WWW depWWW = new WWW(GetBundleLoadUrl(type + "/" + depDir + "/" + depName));
                    yield return depWWW;
                    if (depWWW.error != null)
                    {
                        ResourcesCtr.DeleteRs(Global.Get<DataManager>().RsHttpInfo);
                    }
                    if (null != depWWW.assetBundle)
                    {
                        depAB = depWWW.assetBundle;
                        depAB.LoadAll();
                    }
                }
                WWW www = new WWW(GetBundleLoadUrl(type + "/" + depDir+ "/" + fileName));
                yield return www;
                if (www.error != null)
                {
                    ResourcesCtr.DeleteRs(Global.Get<DataManager>().RsHttpInfo);
                }
                if (null != www.assetBundle)
                {
                    AB = www.assetBundle;
                    AB.LoadAll();
                    obj = AB.mainAsset as GameObject;
                }
            }
            else
            {
                WWW www = new WWW(GetBundleLoadUrl(type + "/" + fileName));
                yield return www;
                if (www.error != null)
                {
                    ResourcesCtr.DeleteRs(Global.Get<DataManager>().RsHttpInfo);
                }
                if (null != www.assetBundle)
                {                
                    AB = www.assetBundle;
                    AB.LoadAll();
                    obj = AB.mainAsset as GameObject;
                }
            }

            if (obj != null)
            {
                // With isDef, any object ResourceManager does not hold yet is cached. Otherwise an
                // object is cached only if its name was requested at least twice before caching: a
                // single request leaves the count at 1 and the object uncached, while two
                // overlapping requests raise it to 2, and the load that finishes first caches it.
                if (isDef)
                {
                    if(CanAddResMap(type, objName))
                        AddResMapObj(type, objName, obj);                    
                }
                else
                {
                    // The count entry is removed in the same step that caches the object. While
                    // that object stays in ResourceManager, a later load fails CanAddResMap first,
                    // so the short-circuit keeps the indexer from reading the removed key.
                    if (CanAddResMap(type, objName) && m_dicSingleBundleRef[objName] > 1)
                    {
                        m_dicSingleBundleRef.Remove(objName);                    
                        AddResMapObj(type, objName, obj);
                    }
                }
                if (data.m_delFinish != null)
                {
                    data.m_delFinish(data.m_modelName, obj, data.m_param1, data.m_param2, data.m_param3);
                }
            }

            if (AB != null)
            {
                // Unload(false) releases the bundle file but keeps the loaded assets, so the
                // returned and cached object stays usable.
                AB.Unload(false);
            }
        }
    }
 
	
	/// <summary>
	/// True only for Actor, Dressup or Gun names missing from the matching ResourceManager
	/// dictionary. Every other type returns false, which callers treat as already cached.
	/// </summary>
	private static bool CanAddResMap(AssetUpdate.E_FileType type, string name)
	{
		bool canAdd = false;
        switch (type)
        {
            case AssetUpdate.E_FileType.Actor:
                if (!Global.Get<ResourceManager>().Actors.ContainsKey(name))
                {
                    canAdd = true;
                }
                break;
            case AssetUpdate.E_FileType.Dressup:
                if (!Global.Get<ResourceManager>().DressUps.ContainsKey(name))
                {
                    canAdd = true;
                }
                break;
            case AssetUpdate.E_FileType.Gun:
                if (!Global.Get<ResourceManager>().Guns.ContainsKey(name))
                {
                    canAdd = true;
                }
                break;

            default:
                break;
        }

		return canAdd;
	}

    /// <summary>
    /// The dictionary indexers throw for a missing name, so callers reach this only after
    /// CanAddResMap returned false, which for these three types means the name is present.
    /// </summary>
    private static GameObject GetResMap(AssetUpdate.E_FileType type, string name)
    {
        switch (type)
        {
            case AssetUpdate.E_FileType.Actor:
                return Global.Get<ResourceManager>().Actors[name];
            case AssetUpdate.E_FileType.Dressup:
                return Global.Get<ResourceManager>().DressUps[name];
            case AssetUpdate.E_FileType.Gun:
                return Global.Get<ResourceManager>().Guns[name];

            default: return null;
        }
    }

    /// <summary>
    /// The ContainsKey checks make a repeated add of a name a no-op instead of a duplicate-key
    /// exception.
    /// </summary>
    private static void AddResMapObj(AssetUpdate.E_FileType type, string name, GameObject obj)
    {
		switch (type)
		{
			case AssetUpdate.E_FileType.Actor:
				if (!Global.Get<ResourceManager>().Actors.ContainsKey(name))
				{
					Global.Get<ResourceManager>().Actors.Add(name, obj);
				}
				break;
			case AssetUpdate.E_FileType.Dressup:
                if (!Global.Get<ResourceManager>().DressUps.ContainsKey(name))
                {
                    Global.Get<ResourceManager>().DressUps.Add(name, obj);
                }
				break;
			case AssetUpdate.E_FileType.Gun:
                if (!Global.Get<ResourceManager>().Guns.ContainsKey(name))
                {
                    Global.Get<ResourceManager>().Guns.Add(name, obj);
                }
				break;
            default:
				break;
		}
    }

    /// <summary>
    /// Walks the hierarchy depth first and swaps each renderer's shared material shader for the one
    /// Shader.Find returns under the same name, keeping the old shader when none is found. Because
    /// sharedMaterial is changed, every renderer using that material sees the new shader.
    /// </summary>
    public static void ChangeShader(Transform obj)
    {
        if (obj.renderer != null && obj.renderer.sharedMaterial != null)
        {
            Material mat = obj.renderer.sharedMaterial;
            string shaderName = mat.shader.name;
            if (!string.IsNullOrEmpty(shaderName))
            {
                Shader shader = Shader.Find(shaderName);
                if (shader != null)
                {
                    mat.shader = shader;
                }
            }
        }

        for (int i = 0; i < obj.childCount; ++i)
        {
            BundleManager.ChangeShader(obj.transform.GetChild(i));
        }
    }	
	
	//加载队列化功能
	//资源出队，开始协成加载资源
	static Queue<ModelLoadData> m_loadBundleQueue = new Queue<ModelLoadData>();

    /// <summary>
    /// An already cached dressup is returned through the callback at once, inside this call. Others
    /// wait in the queue until BundleQueueLoadTick runs, and the reference count only rises when
    /// that load starts.
    /// </summary>
    public static void AddDressupInQueue(string objName, LoadSingleFinish delFinish, object param1, object param2, object param3)
    {
        ModelLoadData data = new ModelLoadData(AssetUpdate.E_FileType.Dressup, objName, delFinish, param1, param2, param3);
        if(CanAddResMap(data.m_fileType, data.m_modelName))
        {
            m_loadBundleQueue.Enqueue(data);
        }
        else                
        {
            delFinish(objName, GetResMap(data.m_fileType, data.m_modelName), param1, param2, param3);
        }
    }

    /// <summary>
    /// Works the same way for guns. Both methods feed one queue, so a tick starts guns and dressups
    /// in their enqueue order.
    /// </summary>
    public static void AddGunInQueue(string objName, LoadSingleFinish delFinish, object param1, object param2, object param3)
    {
        ModelLoadData data = new ModelLoadData(AssetUpdate.E_FileType.Gun, objName, delFinish, param1, param2, param3);
        if (CanAddResMap(data.m_fileType, data.m_modelName))
        {
            m_loadBundleQueue.Enqueue(data);
        }
        else                
        {
            delFinish(objName, GetResMap(data.m_fileType, data.m_modelName), param1, param2, param3);
        }
    }

    /// <summary>
    /// 增量加载资源
    /// </summary>
    /// <param name="bundleLoader">加载资源类型</param>
    public static void BundleQueueLoadTick(MonoBehaviour bundleLoader)
    {
        // A null loader leaves the queue untouched for a later tick. Otherwise the whole queue is
        // drained in this call, one coroutine per entry. Two queued requests for one name
        // therefore both count in LoadFromCache, and the load that finishes first finds a count of
        // 2 and caches the object.
        if(null == bundleLoader)
        {
            return;
        }
        while(m_loadBundleQueue.Count > 0)//已加载资源出列，逻辑判断，协成加载
        {
            ModelLoadData data = m_loadBundleQueue.Dequeue();
            if(data != null)
            {
                bundleLoader.StartCoroutine(LoadPrefabObj(false, data));
            }
        }
    }
}

namespace AssetUpdate
{
    /// <summary>
    /// 因为Android导包的时候会压缩assets目录下的文件，
    /// 导致文本文件的换行符丢失 所以需要转换到persistentDataPath中
    /// </summary>
    public class CopyToPersistentPath
    {
        static readonly string FileListName = "FileInfo.txt";

        static string streamPath;
        static string toPath;

        /// <summary>
        /// Editor platforms never copy. Elsewhere a copy is needed whenever the version stored
        /// locally differs from the config version.
        /// </summary>
        public static bool NeedCopyResources()
        {
            string strVersion = Global.Get<Config>().version;

            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
            {
                return false;
            }
            if (LocalDataManager.GetLocalData(LocalDataType.Version).Equals(strVersion))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        static DateTime unpackBeginTime;
        static DateTime unpackEndTime;

        public static void CopyResources()
        {
            Debug.Log("copy?");
            unpackBeginTime = DateTime.Now;
            streamPath = "jar:file://" + Application.dataPath + "!/assets/";
            toPath = Application.persistentDataPath + "/";

            string infoFilePath = streamPath + FileListName;
            FileUtil.WWWReadFile(infoFilePath, LoadFiles);
        }

        /// <summary>
        /// Splits the list on both CR and LF with empty entries dropped, so CRLF and LF lists give
        /// the same paths. The iterator is stepped by hand with MoveNext rather than run by Unity,
        /// and this first step starts reading the first file.
        /// </summary>
        private static void LoadFiles(FileUtil.WWWFileInfo fileInfo)
        {
            // With no list content, nothing is copied and the version is not recorded, so
            // NeedCopyResources keeps returning true.
            if (fileInfo.content == null)
            {
                return;
            }
            string fileList = System.Text.Encoding.Default.GetString(fileInfo.content);
            relativePaths = fileList.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            loadFileCoroutine = LoadFiles();
            loadFileCoroutine.MoveNext();
        }

        static string[] relativePaths;
        static IEnumerator loadFileCoroutine;

        /// <summary>
        /// 逐个文件读取writepath 写入persistentdatapath
        /// </summary>
        /// <returns></returns>
        private static IEnumerator LoadFiles()
        {
            // Each MoveNext runs one pass: it records the path, starts one read and stops at the
            // yield. OnFileLoadOver then writes that file and calls MoveNext for the next one, so
            // reads run one after another and currRelativePath names the file being read.
            for (int i = 0; i < relativePaths.Length; i++)
            {
                currRelativePath = relativePaths[i];
                Debug.LogError(streamPath + currRelativePath);
                FileUtil.WWWReadFile(streamPath + currRelativePath, OnFileLoadOver);
                yield return null;
            }
            // 全部写完才记下版本，中途失败下次启动重新拷贝
            LocalDataManager.SetVersion(Global.Get<Config>().version);
        }

        static string currRelativePath;

        /// <summary>
        /// A read with no content stops the chain here: MoveNext is not called and the remaining
        /// files are skipped.
        /// </summary>
        private static void OnFileLoadOver(FileUtil.WWWFileInfo fileInfo)
        {
            if (fileInfo.content == null)
            {
                return;
            }
            FileUtil.WriteLocalFile(fileInfo.content, toPath + currRelativePath);

            loadFileCoroutine.MoveNext();
        }
    }
}
