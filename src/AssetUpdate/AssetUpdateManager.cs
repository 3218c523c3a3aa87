/*
 * Downloads two kinds of files into local storage through one persistent MonoBehaviour singleton.
 * The first path, DownloadFiles, starts one coroutine per config file. It retries each file until
 * the written copy matches its MD5, then calls a single success callback once every file in the
 * current list is marked Updated; a static MD5 set keeps the same file from being started twice.
 * The second path, InitDownloadHelper, feeds a list of compressed asset files through a fixed pool
 * of download slots, and each slot takes the next pending URL when it finishes. It reports success
 * or failure once every URL has finished. GetDownloadProgress reads the pool's shared byte
 * counters and live WWW objects, and ClearCoroutine tears both paths down.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using AssetUpdate.Util;
using System.IO;
using System;
using _Scripts;
using PeldeRia.TimerUtil;

namespace AssetUpdate
{
    public class AssetUpdateManager : MonoBehaviour
    {
        /// <summary>
        /// MD5 values of config files already started by DownloadFiles. The set is shared across
        /// calls and cleared only by ClearCoroutine, so a file whose MD5 is present is skipped even
        /// by a later call with a new list.
        /// </summary>
        public static HashSet<string> dlRsMd5Set = new HashSet<string>();

        private static AssetUpdateManager _instance;

        /// <summary>
        /// Lazily resolves the singleton: first any AssetUpdateManager already in the scene,
        /// otherwise a new GameObject carrying one, placed under the Global object when that
        /// exists. Unity's overloaded bool check on _instance also treats a destroyed component as
        /// missing.
        /// </summary>
        public static AssetUpdateManager Instance
        {
            get
            {
                if (!_instance)
                {
                    _instance = FindObjectOfType(typeof(AssetUpdateManager)) as AssetUpdateManager;
                    if (!_instance)
                    {
                        GameObject obj = new GameObject();
                        obj.name = "AssetUpdateManager";
                        if (_Scripts.Global.GetInstance() != null)
                        {
                            obj.transform.parent = _Scripts.Global.GetInstance().transform;
                        }
                        _instance = obj.AddComponent(typeof(AssetUpdateManager)) as AssetUpdateManager;
                    }
                }
                return _instance;
            }
        }

        public Action downloadFileSuccessCallback;
        private List<ConfigFileInfo> configFilesNeedDownload;

        void Awake()
        {
            // A second copy, for example one in a scene loaded after Instance created its own,
            // destroys itself so the static reference keeps pointing at the first one, which
            // survives scene loads.
            if (_instance != null && _instance != this)
            {
                DestroyImmediate(this.gameObject);
                return;
            }
            _instance = this;
            DontDestroyOnLoad(this.gameObject);
        }

        public static void ClearCoroutine()
        {
            // Coroutines are stopped before the WWW objects are disposed, so no download coroutine
            // resumes afterwards to read a released request. Clearing the MD5 set lets the same
            // config files be started again.
            Instance.StopAllCoroutines();
            dlRsMd5Set.Clear();
            Instance.DisposeWWW();
        }
        /// <summary>
        /// Replaces the current list and callback, so after a second call, later completions check
        /// only the new list. An empty list calls back at once.
        /// </summary>
        public void DownloadFiles(List<ConfigFileInfo> files, Action callback)
        {
            configFilesNeedDownload = files;
            downloadFileSuccessCallback = callback;

            if (files.Count <= 0)
            {
                if (downloadFileSuccessCallback != null)
                {
                    downloadFileSuccessCallback();
                }
                return;
            }

            for (int i = 0; i < configFilesNeedDownload.Count; i++)
            {
                Debug.Log(i + " = " + configFilesNeedDownload[i].Name + ",,," + configFilesNeedDownload[i].MD5);
                // Skipped entries keep their current Updated value, and DownloadFileOver still
                // counts them when deciding whether the whole list is done.
                if (dlRsMd5Set.Contains(configFilesNeedDownload[i].MD5))
                {
                    Debug.Log("already in downloading = " + configFilesNeedDownload[i].RemoteUrl);
                    continue;
                }
                dlRsMd5Set.Add(configFilesNeedDownload[i].MD5);
                Debug.Log("DownloadCOnfig file: " + configFilesNeedDownload[i].RemoteUrl);
                // Reset for each run: Updated is what DownloadFileOver checks, DownloadTimes
                // counts the attempts DownloadFile makes, and the 15-second timer targets the
                // file's OnOverTime.
                configFilesNeedDownload[i].Updated = false;
                configFilesNeedDownload[i].DownloadTimes = 0;
                configFilesNeedDownload[i].OverTimer = TimerScheduler.Instance.StartTimer(15.0f, configFilesNeedDownload[i].OnOverTime, true, false);
                StartCoroutine(DownloadFile(configFilesNeedDownload[i]));
            }
        }

        /// <summary>
        /// Each failed request or MD5 mismatch starts a new DownloadFile coroutine for the same
        /// file and ends this one, so attempts continue until a download verifies. The file is
        /// written to LocalPath before the check, so a mismatching copy is already on disk when the
        /// check fails.
        /// </summary>
        public IEnumerator DownloadFile(ConfigFileInfo fileInfo)
        {
            // Random.Range with int bounds excludes the maximum, so the query value runs from
            // 10000 to 100000 and each attempt usually requests a different URL, for example
            // ending in ?p=48213.
            string fullUrl = fileInfo.RemoteUrl + "?p=" + UnityEngine.Random.Range(10000, 100001);
            fileInfo.DownloadTimes++;
            using (WWW www = new WWW(fullUrl))
            {
                yield return www;
                if (www.error != null)
                {
                    Debug.LogError(string.Format("Read {0} failed: {1}", fullUrl, www.error));
                    StartCoroutine(DownloadFile(fileInfo));
                    yield break;
                }

                FileUtil.WriteLocalFile(www.bytes, fileInfo.LocalPath);
                // Only a local copy matching the expected MD5 counts as done. The timer started by
                // DownloadFiles is stopped on this success path only.
                if (FileUtil.CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
                {
                    fileInfo.OverTimer.Stop();
                    DownloadFileOver(fileInfo);
                }
                else
                {
                    Debug.LogError("Need ReDownload file:" + fileInfo.LocalPath);
                    StartCoroutine(DownloadFile(fileInfo));
                }
                www.Dispose();
            }
        }

        /// <summary>
        /// Marks one file done and scans the whole list; the callback fires only when every entry
        /// is Updated. With three files finishing in any order, the first two calls find an entry
        /// still false and the third call triggers the callback.
        /// </summary>
        private void DownloadFileOver(ConfigFileInfo fileInfo)
        {
            bool allUpdated = true;
            fileInfo.Updated = true;
            for (int i = 0; i < configFilesNeedDownload.Count; i = i + 1)
            {
                if (!configFilesNeedDownload[i].Updated)
                {
                    allUpdated = false;
                    break;
                }
            }

            if (allUpdated && downloadFileSuccessCallback != null)
            {
                downloadFileSuccessCallback();
            }
        }

        /*=============================
         * 5M范围内的额外资源分包下载
         * ==========================*/
        public class DownloadingFileInfo
        {
            /// <summary>
            /// True while a DownloadFile coroutine owns this slot; DownloadFileList hands new URLs
            /// only to slots where it is false.
            /// </summary>
            public bool IsDownloading;
            public CompressedAssetFileInfo CurDownloadUrlInfo;
            public WWW curWWW;
            /// <summary>
            /// Real time when the current request started; together with ExpectDownloadTime it sets
            /// the timeout checked each frame.
            /// </summary>
            public float StartDownLoadTime;
            public float ExpectDownloadTime;
            /// <summary>
            /// Size is divided by this in whole bytes per second, and MIN_DOWNLOAD_TIME is the
            /// floor, in seconds, of the resulting timeout.
            /// </summary>
            public static int MIN_DOWNLOAD_SPEED = 5 * 1024;
            public static float MIN_DOWNLOAD_TIME = 20;
            public DownloadingFileInfo()
            {
                IsDownloading = false;
                CurDownloadUrlInfo = null;
                curWWW = null;
            }
            public DownloadingFileInfo(CompressedAssetFileInfo info)
            {
                IsDownloading = false;
                CurDownloadUrlInfo = info;
                curWWW = null;
                // Timeout in seconds: Size divided by 5120 with integer division, plus one, but
                // never under 20. A 1,048,576-byte file gives 204 + 1 = 205 s; a 50,000-byte file
                // gives 9 + 1 = 10, which is raised to 20.
                ExpectDownloadTime = Mathf.Max(info.Size / MIN_DOWNLOAD_SPEED + 1, MIN_DOWNLOAD_TIME);
            }

            public void SetUrlInfo(CompressedAssetFileInfo info)
            {
                CurDownloadUrlInfo = info;
                // Slots are reused across files, so the timeout is recomputed with the same
                // formula for each new file.
                ExpectDownloadTime = Mathf.Max(info.Size / MIN_DOWNLOAD_SPEED + 1, MIN_DOWNLOAD_TIME);
            } 
        }

        /// <summary>
        /// Receives true only when every file in the batch finished without error, and false when
        /// any file failed or the batch was empty.
        /// </summary>
        public delegate void OnDownloadFinished(bool isSuccess);
        private List<DownloadingFileInfo> mCurDownloadingInfo = new List<DownloadingFileInfo>();
        
        private OnDownloadFinished         mCurDownloadDelegate;
        /// <summary>
        /// Files not yet handed to a slot.
        /// </summary>
        private List<CompressedAssetFileInfo>   mDownloadUrlList;
        /// <summary>
        /// Files not yet finished, whether successfully or not; emptying this list ends the batch.
        /// </summary>
        private List<CompressedAssetFileInfo>   mFinishUrlList;
        /// <summary>
        /// Files that timed out, failed or could not be written; any entry turns the final result
        /// into false.
        /// </summary>
        private List<CompressedAssetFileInfo>   mErrorUrlList;
        /// <summary>
        /// Bytes written to disk by successful downloads only.
        /// </summary>
        private long                        mAlreadyDownloadSize;
        public long AlreadyDownloadSize
        {
            get { return mAlreadyDownloadSize;}
        }
        /// <summary>
        /// Total bytes of the batch as given by the caller; it is the divisor in
        /// GetDownloadProgress.
        /// </summary>
        public float NeedDownloadSize;
        private int MaxThreadCount = 10;

        //urlList, 需要下载的资源列表
        //onFinished，所有资源下载结束后的回调
        public void InitDownloadHelper(List<CompressedAssetFileInfo> urlList, OnDownloadFinished onFinished, long downloadSize,  int maxThreadCount)
        {
            // Two copies of the list are kept: one is consumed as files are handed out, the other
            // as files finish. The batch therefore ends when the last started file completes, not
            // when the last file is handed out. Clearing the slot pool here lets maxThreadCount
            // take effect.
            mDownloadUrlList = new List<CompressedAssetFileInfo>(urlList);
            mFinishUrlList = new List<CompressedAssetFileInfo>(urlList);
            mErrorUrlList = new List<CompressedAssetFileInfo>();
            mErrorUrlList.Clear();
            mCurDownloadingInfo.Clear();
            mCurDownloadDelegate = onFinished;
            mAlreadyDownloadSize = 0;
            NeedDownloadSize = downloadSize;
            MaxThreadCount = maxThreadCount;
            StartCoroutine(DownloadFileList());
        }

        //遍历所资源，启动下载
        IEnumerator DownloadFileList()
        {
            // An empty batch reports false, not true. ContinueDownload also lands here once every
            // file has been handed out.
            if(mDownloadUrlList == null || mDownloadUrlList.Count == 0)
            {
                if(mCurDownloadDelegate != null)
                    mCurDownloadDelegate(false);
                yield break;
            }
            
            // Pads the pool up to MaxThreadCount slots. With a batch of 3 files and 10 slots, all
            // 10 slots are created and the loop below stops after the third file empties the
            // pending list.
            for (int i = MaxThreadCount - mCurDownloadingInfo.Count; i > 0; i--)
            {
                mCurDownloadingInfo.Add(new DownloadingFileInfo());
            }

            // Only idle slots get work, so DownloadFileList can run again without disturbing
            // downloads in progress.
            for (int i = 0; i < mCurDownloadingInfo.Count; i++)
            {
                if (!mCurDownloadingInfo[i].IsDownloading)
                {
                    mCurDownloadingInfo[i].SetUrlInfo(mDownloadUrlList[0]);
                    mDownloadUrlList.RemoveAt(0);
                    StartCoroutine(DownloadFile(mCurDownloadingInfo[i]));
                    if (mDownloadUrlList.Count <= 0)
                        yield break;
                }
            }
        }

        //下载一个资源
        IEnumerator DownloadFile(DownloadingFileInfo info)
        {
            Debug.Log("Start DownLoad :: " + info.CurDownloadUrlInfo.RemoteUrl);
            // Polls the request once per frame against real time, so the timeout also runs while
            // timeScale is zero. A timed-out request is passed to OnDownLoadFile unfinished and is
            // disposed there.
            info.IsDownloading = true;
            info.StartDownLoadTime = Time.realtimeSinceStartup;
            info.curWWW = new WWW(info.CurDownloadUrlInfo.RemoteUrl);
            bool timeOutFLag = false;
            while (!info.curWWW.isDone)
            {
                if (Time.realtimeSinceStartup - info.StartDownLoadTime > info.ExpectDownloadTime)
                {
                    timeOutFLag = true;      
                    break;
                }
                yield return null;
            }

            if(timeOutFLag)//下载超时
            {
                OnDownLoadFile(info,false);
                yield break;
            }

            if (!string.IsNullOrEmpty(info.curWWW.error)) //下载错误
            {
                OnDownLoadFile(info, false);
                yield break;
            }

            try //将数据写入文件
            {                
                // The target is created fresh and exactly curWWW.size bytes are written. Any
                // exception while handling the path or writing counts as a failed download, so the
                // byte counter rises only after a complete write.
                MyFileUtil.CheckPath(info.CurDownloadUrlInfo.LocalPath);
                MyFileUtil.DeleteFile(info.CurDownloadUrlInfo.LocalPath);
                using (FileStream fs = new FileStream(info.CurDownloadUrlInfo.LocalPath, FileMode.Create))
                {
                    fs.Write(info.curWWW.bytes, 0, info.curWWW.size);
                }
                mAlreadyDownloadSize += info.curWWW.size;
                OnDownLoadFile(info, true);
            }
            catch (Exception e)
            {
                Debug.Log("download file error : " + e.ToString());
                OnDownLoadFile(info, false);
            }
        }

        //一个文件下载完成，判断是否下载完成了全部文件
        public void OnDownLoadFile(DownloadingFileInfo info,bool isSuccess)
        {
            info.IsDownloading = false;
            info.curWWW.Dispose();
            info.curWWW = null; //使用完WWW必须释放掉，否则文件不会关闭，显卡占用量就会越来大，只有手机重启才释放掉
            if (!isSuccess)
            {
                mErrorUrlList.Add(info.CurDownloadUrlInfo);
            }
          
            // Matching by RemoteUrl removes only the first entry with that URL, so a batch listing
            // one URL twice needs both copies to finish.
            for (int i = 0; i < mFinishUrlList.Count; i++) //从完成列表中中删除已完成的
            {
                if (mFinishUrlList[i].RemoteUrl.Equals(info.CurDownloadUrlInfo.RemoteUrl))
                {
                    mFinishUrlList.RemoveAt(i);
                    break;
                }
            }

            if (mFinishUrlList.Count <= 0) //列表中空表示下载完成了
            {
                if(mCurDownloadDelegate != null)
                {
                    // Failed files are removed from the finish list too, so a batch can end with
                    // failures; the callback then gets false and those files remain in
                    // mErrorUrlList.
                    if(mErrorUrlList.Count <= 0)
                    {
                        mCurDownloadDelegate(true);
                    }
                    else
                    {
                        mCurDownloadDelegate(false);
                    }
                }
            }
            else //继续下载下一个
            {
                // The freed slot takes the next pending file itself, so the pool keeps working
                // without DownloadFileList running again.
                if(mDownloadUrlList.Count > 0)
                {
                    info.SetUrlInfo(mDownloadUrlList[0]);
                    mDownloadUrlList.RemoveAt(0);
                    StartCoroutine(DownloadFile(info));
                }
            }
        }

        /// <summary>
        /// Runs DownloadFileList again, which hands pending files only to slots whose IsDownloading
        /// is false.
        /// </summary>
        public void ContinueDownload()
        {
            StartCoroutine(DownloadFileList());
        }

        //获取下载进度
        public float GetDownloadProgress()
        {
            // Adds finished bytes to each active slot's fraction of its file size. With 2,000,000
            // bytes done, one slot at progress 0.5 of a 1,000,000-byte file and NeedDownloadSize
            // 5,000,000, the result is 2,500,000 / 5,000,000 = 0.5. Failed files add nothing, so a
            // batch with errors ends below 1.
            float currDownloadingSize = 0.0f;
            for (int i = 0; i < mCurDownloadingInfo.Count; i++)
            {
                if (mCurDownloadingInfo[i].IsDownloading && mCurDownloadingInfo[i].curWWW != null)
                {
                    currDownloadingSize += mCurDownloadingInfo[i].curWWW.progress * mCurDownloadingInfo[i].CurDownloadUrlInfo.Size;
                }
            }

            return (mAlreadyDownloadSize + currDownloadingSize) / NeedDownloadSize;
        }

        /// <summary>
        /// Releases every slot's request without touching IsDownloading or the lists;
        /// ClearCoroutine calls this after stopping the coroutines that use these objects.
        /// </summary>
        public void DisposeWWW()
        {
            for (int i = 0; i < mCurDownloadingInfo.Count; i++) 
            {
                if (mCurDownloadingInfo[i].curWWW != null)
                {
                    mCurDownloadingInfo[i].curWWW.Dispose();
                    mCurDownloadingInfo[i].curWWW = null;
                }
            }
        }
    }
}
