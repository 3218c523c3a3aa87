/*
 * Exercises the asset update code against real files. Each test gets a fresh temp folder, with
 * Application.persistentDataPath and dataPath pointed into it, and a local HTTP server whose
 * bodies, delay and hit counts the tests control per request. Until drives everything by stepping
 * Engine frames until a condition holds. Run starts a coroutine on Global's instance and waits on
 * it the same way. Serve puts a file on the server and returns the info object the download calls
 * take, Download and Fetch push such files through InitDownloadHelper, and Package writes a zip at
 * dataPath for the copy-on-new-version test.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using _Scripts;
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using AssetUpdate;
using AssetUpdate.Util;
using Example;
using UnityEngine;
using Xunit;
using static AssetUpdate.E_FileType;

namespace Tests
{
    /// <summary>Downloads from a folder served over HTTP on 127.0.0.1, the bundles they bring, and the packaged files copied on a new version.</summary>
    public class AssetUpdateTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the values from before
        /// the redirect below, and Dispose puts them back.
        /// </summary>
        readonly string persistent0 = Application.persistentDataPath, data0 = Application.dataPath;
        readonly RuntimePlatform platform0 = Application.platform;
        /// <summary>
        /// A fresh folder per test instance; Dispose deletes it recursively with everything the
        /// tests and the server wrote into it.
        /// </summary>
        readonly string temp = Directory.CreateTempSubdirectory("assetupdate").FullName;
        readonly FileServer server;
        readonly string root, url;

        public AssetUpdateTests()
        {
            Engine.Reset();
            // Fixed hardware values for the quality and load code; one test lowers
            // graphicsMemorySize to 64 and re-runs QualityManager.Init.
            SystemInfo.graphicsMemorySize = 512;
            SystemInfo.systemMemorySize = 2048;
            Screen.width = 1280;
            // root is the download target: LocalPath values are expected under it, e.g. root +
            // "/Gun/gun_1002.bundle".
            root = Application.persistentDataPath = Path.Combine(temp, "persistent");
            // A zip path that only Package creates, in the copy test; nothing exists there until
            // then.
            Application.dataPath = Path.Combine(temp, "game.apk");
            server = new FileServer(Path.Combine(temp, "www"));
            Host.Start();
            url = server.Url;
            // The set is static and outlives a test instance, so it is emptied here; one test adds
            // to it and checks that ClearCoroutine empties it.
            AssetUpdateManager.dlRsMd5Set.Clear();
        }

        public void Dispose()
        {
            Engine.Reset();
            server.Dispose();
            Application.persistentDataPath = persistent0;
            Application.dataPath = data0;
            Application.platform = platform0;
            Directory.Delete(temp, true);
        }

        [Fact]
        public void DownloadFilesChecksRetriesAndCallsBackOnce()
        {
            var body = new Dictionary<string, string> { { "Shop.csv", "id\n1\n" }, { "Goods.csv", "id\n2\n" }, { "Item.csv", "id\n3\n" } };
            // The server counts a request before asking for its body, so n is 1 on the first
            // request: Goods.csv then gets a 404 and Item.csv a body whose MD5 mismatches. Both
            // must be retried, which gives the expected hits 1, 2, 2.
            server.Body = (path, n) => path == "Goods.csv" && n == 1 ? null : Encoding.UTF8.GetBytes(path == "Item.csv" && n == 1 ? "broken" : body[path]);
            List<ConfigFileInfo> files = body.Select(f => new ConfigFileInfo { Name = f.Key, MD5 = Md5(f.Value), RemoteUrl = url + f.Key }).ToList();
            int calls = 0;
            AssetUpdateManager.Instance.DownloadFiles(files, () => calls++);
            Until(() => calls > 0);
            // Retries finish within 15 s of frame time, and each file ends marked Updated with its
            // timeout timer stopped.
            Assert.True(Time.time < 15f && files.All(f => f.Updated && f.OverTimer.IsStopped));
            // Extra frames after the callback show it is not fired a second time.
            Engine.Frames(5);
            Assert.Equal(1, calls);
            Assert.Equal(new[] { 1, 2, 2 }, files.Select(f => server.Hits(f.Name)));
            // The broken first body of Item.csv is not what stays on disk.
            Assert.All(files, f => Assert.Equal(body[f.Name], File.ReadAllText(f.LocalPath)));
        }

        [Fact]
        public void EmptyListCallsBackAtOnceAndADownloadingFileIsSkipped()
        {
            int empty = 0, calls = 0;
            AssetUpdateManager.Instance.DownloadFiles(new List<ConfigFileInfo>(), () => empty++);
            // An empty list calls back synchronously, before any frame runs.
            Assert.Equal(1, empty);
            // Only RemoteUrl is taken from Serve's result; the served body "id" matches the MD5
            // given.
            var file = new List<ConfigFileInfo> { new ConfigFileInfo { Name = "Shop.csv", MD5 = Md5("id"), RemoteUrl = Serve(Csv, "Shop.csv", "id").RemoteUrl } };
            AssetUpdateManager.Instance.DownloadFiles(file, () => calls++);
            var first = file[0].OverTimer;
            // A second call for the same file while it is still in flight leaves it alone: the
            // timer object is unchanged, the server sees one request, and across both calls the
            // callback runs once.
            AssetUpdateManager.Instance.DownloadFiles(file, () => calls++);
            Until(() => calls > 0);
            Engine.Frames(5);
            Assert.True(first == file[0].OverTimer && server.Hits("Shop.csv") == 1 && calls == 1);
        }

        [Fact]
        public void FilesComeInSlotsWithRisingProgress()
        {
            // Each answer waits 100 ms, so requests overlap long enough for the server to see how
            // many run at once.
            server.DelayMs = 100;
            // Sizes 1000 to 5000 bytes; the bodies are ASCII, so Size, a char count, equals the
            // byte count.
            List<CompressedAssetFileInfo> files = Enumerable.Range(1, 5).Select(i => Serve(Gun, "gun_" + i + ".bundle", new string('x', 1000 * i))).ToList();
            bool? ok = null;
            var progress = new List<float>();
            // The total passed is 15000, and the last argument allows 2 downloads at a time.
            AssetUpdateManager.Instance.InitDownloadHelper(files, s => ok = s, files.Sum(f => f.Size), 2);
            Until(() => { progress.Add(AssetUpdateManager.Instance.GetDownloadProgress()); return ok != null; });
            Assert.True(ok);
            // The slot limit holds: the server never had more than 2 requests open at once, and it
            // did reach 2.
            Assert.Equal(2, server.MaxInFlight);
            Assert.All(files, f => Assert.Equal(f.Size, File.ReadAllBytes(root + "/Gun/" + f.Name).Length));
            // Progress, sampled once per frame, never goes down.
            Assert.Equal(progress.OrderBy(p => p), progress);
            Assert.Contains(progress, p => p > 0 && p < 1);
            Assert.Equal(1f, AssetUpdateManager.Instance.GetDownloadProgress());
        }

        [Fact]
        public void FailureOrTimeoutEndsFalseAndClearCoroutineStops()
        {
            var files = new[] { Serve(Gun, "gun_1.bundle", "x"), Serve(Gun, "gun_2.bundle", "y"), Serve(Gun, "gun_3.bundle", "z") };
            // The server now answers gun_3 with 404.
            File.Delete(server.Root + "/gun_3.bundle");
            Assert.False(Download(files));
            // One failure makes the whole result false, yet the other files are still written.
            Assert.True(File.Exists(files[1].LocalPath) && !File.Exists(files[2].LocalPath));

            server.DelayMs = 3000;
            // Each frame now adds 1 s of Time.time while the reply takes 3 s of wall time, so the
            // download ends by a timeout counted in frame time before the reply comes.
            Assert.False(Download(files.Take(1), 1f));
            // Time.time includes the short first download; the timeout brings it to between 20 and
            // 30 s.
            Assert.InRange(Time.time, 20f, 30f);

            server.DelayMs = 200;
            bool? ok = null;
            AssetUpdateManager.dlRsMd5Set.Add("md5");
            AssetUpdateManager.Instance.InitDownloadHelper(new List<CompressedAssetFileInfo> { Serve(Gun, "gun_4.bundle", "z") }, s => ok = s, 1, 1);
            // Stopped right after starting, yet the request still reaches the server.
            AssetUpdateManager.ClearCoroutine();
            Until(() => server.Hits("gun_4.bundle") > 0);
            // Waits past the 200 ms delay so the reply has arrived before frames run; the callback
            // still never fires, no file is written and the MD5 set ends empty.
            Thread.Sleep(400);
            Engine.Frames(5);
            Assert.True(ok == null && !File.Exists(root + "/Gun/gun_4.bundle") && AssetUpdateManager.dlRsMd5Set.Count == 0);
        }

        [Fact]
        public void LocalPathsStayInTheirFolder()
        {
            // Config and RsInfoCfg files go to Cfg and compressed assets to a folder named by
            // their type; the Actor case also adds a monster_common folder.
            Assert.Equal(root + "/Cfg/Shop.csv", new ConfigFileInfo { Name = "Shop.csv" }.LocalPath);
            Assert.Equal(root + "/Cfg/ClientRsInfoCfg.csv", new RsInfoCfgFileInfo { Name = "ClientRsInfoCfg.csv" }.LocalPath);
            Assert.Equal(root + "/Gun/gun_1002.bundle", new CompressedAssetFileInfo(Gun) { Name = "gun_1002.bundle" }.LocalPath);
            Assert.Equal(root + "/Actor/monster_common/monster_guard.bundle", new CompressedAssetFileInfo(Actor) { Name = "monster_guard.bundle" }.LocalPath);
            // Names that climb out of their folder with .. throw, even when the target would be
            // another known folder such as Cfg.
            Assert.Throws<InvalidOperationException>(() => new ConfigFileInfo { Name = "../PlayerPrefs.txt" }.LocalPath);
            Assert.Throws<InvalidOperationException>(() => new RsInfoCfgFileInfo { Name = "a/../../x.csv" }.LocalPath);
            Assert.Throws<InvalidOperationException>(() => new CompressedAssetFileInfo(Csv) { Name = "../Cfg/x.bundle" }.LocalPath);
        }

        [Fact]
        public void SceneTableAndPrefabWithDependencyThenCache()
        {
            Fetch(Scene, "prison.bundle");
            Fetch(Actor, "monster_common.bundle", "monster_guard.bundle");
            // A text table bundle with header id,hpMax,monsterName and one row, id 9, which
            // LoadCsv reads into MonsterCsv.
            Assert.True(Download(new[] { Serve(Csv, "Monster.bundle", "AssetBundle text Monster\nid,hpMax,monsterName\n9,900,Zombie King\n") }));
            string scene = "", missing = "";
            Run(BundleManager.LoadScene("prison", n => scene = n));
            // harbor was never downloaded, so its callback gets null.
            Run(BundleManager.LoadScene("harbor", n => missing = n));
            Assert.True(scene == "prison" && BundleManager.m_lastSceneBundle.name == "prison" && missing == null);
            Run(BundleManager.LoadCsv());
            Assert.Equal("Zombie King", MonsterCsv.GetMonster(9).monsterName);
            Assert.Null(MonsterCsv.GetMonster(4));

            var got = new List<GameObject>();
            BundleManager.LoadSingleFinish finish = (n, o, a, b, c) => got.Add(o);
            Run(BundleManager.LoadPrefabObj(true, new BundleManager.ModelLoadData(Actor, "monster_guard", finish, null, null, null)));
            // With the bundle folder gone, the second load can only be served from
            // ResourceManager's cache, which is why both results are the same object.
            Directory.Delete(root + "/Actor/monster_common", true);
            Run(BundleManager.LoadPrefabObj(false, new BundleManager.ModelLoadData(Actor, "monster_guard", finish, null, null, null)));
            Assert.Equal(new[] { "monster_guard", "monster_guard" }, got.Select(g => g.name));
            // Deleting monster_common leaves the parent Actor folder in place.
            Assert.True(got[0] == got[1] && got[0] == Global.Get<ResourceManager>().GetActor("monster_guard") && Directory.Exists(root + "/Actor"));
        }

        [Fact]
        public void QueuedLoadsRunFromFixedUpdate()
        {
            Fetch(Dressup, "PM_body1.bundle");
            Fetch(Gun, "gun_1002.bundle");
            var got = new List<string>();
            BundleManager.LoadSingleFinish finish = (n, o, a, b, c) => got.Add(o.name + ":" + a);
            BundleManager.AddDressupInQueue("PM_body1", finish, 1, null, null);
            BundleManager.AddDressupInQueue("PM_body1", finish, 2, null, null);
            BundleManager.AddGunInQueue("gun_1002", finish, 3, null, null);
            // Queued loads deliver nothing synchronously; later frames drain the queue.
            Assert.Empty(got);
            Until(() => got.Count == 3);
            ResourceManager res = Global.Get<ResourceManager>();
            // Loaded dressups are kept in ResourceManager, guns are not.
            Assert.True(res.DressUps.ContainsKey("PM_body1") && !res.Guns.ContainsKey("gun_1002"));
            // PM_body1 is now cached, so this request is answered at once: the assertion below
            // runs with no frame in between.
            BundleManager.AddDressupInQueue("PM_body1", finish, 4, null, null);
            // Sorted by the trailing number passed as a, so the order of delivery is not part of
            // the check.
            Assert.Equal(new[] { "PM_body1:1", "PM_body1:2", "gun_1002:3", "PM_body1:4" }, got.OrderBy(g => g.Last()));
        }

        [Fact]
        public void CommonPartsFailedLoadAndShaders()
        {
            // QualityManager.Init reads the memory size, so it is re-run after each change.
            SystemInfo.graphicsMemorySize = 64;
            QualityManager.Init();
            // Only the _small variants of the common scene prefabs are put on disk.
            Fetch(Scene, "CJ_CommonPrefab0_small.bundle", "CJ_CommonPrefab1_small.bundle");
            Fetch(Actor, "ActorCommonShader.bundle");
            Fetch(Gun, "GunCommonShader.bundle");
            Fetch(Dressup, "DressupCommonShader.bundle");
            Directory.CreateDirectory(root + "/Cfg");
            File.WriteAllText(root + "/Cfg/ClientRsInfoCfg.csv", "");
            File.WriteAllText(root + "/Cfg/Shop.csv", "");
            // At 64 MB the load keeps the downloaded folders and ClientRsInfoCfg.csv.
            Run(BundleManager.LoadCommonPrefab());
            Assert.True(Directory.Exists(root + "/Actor") && File.Exists(root + "/Cfg/ClientRsInfoCfg.csv"));
            SystemInfo.graphicsMemorySize = 512;
            QualityManager.Init();
            // At 512 MB the same call removes Actor, Scene and ClientRsInfoCfg.csv but leaves
            // Shop.csv in Cfg.
            Run(BundleManager.LoadCommonPrefab());
            Assert.False(Directory.Exists(root + "/Actor") || Directory.Exists(root + "/Scene") || File.Exists(root + "/Cfg/ClientRsInfoCfg.csv"));
            Assert.True(File.Exists(root + "/Cfg/Shop.csv"));

            var mesh = new GameObject("mesh");
            mesh.transform.parent = new GameObject("gun").transform;
            // A new Shader object carrying only the name; ChangeShader replaces it on the child
            // renderer with the shader Shader.Find returns for that name.
            var mat = new Material(new Shader { name = "Mobile/Diffuse" });
            mesh.AddComponent<MeshRenderer>().sharedMaterial = mat;
            BundleManager.ChangeShader(mesh.transform.parent);
            Assert.Same(Shader.Find("Mobile/Diffuse"), mat.shader);
        }

        [Fact]
        public void OnlyANewVersionOnAPlayerCopies()
        {
            // Both files are also listed in FileInfo.txt.
            Package(("Csv/Monster.bundle", "AssetBundle text Monster\nid\n1\n"), ("Cfg/Shop.csv", "id\n2\n"));
            Application.platform = RuntimePlatform.WindowsEditor;
            // An older stored version; in the editor no copy is wanted even so.
            LocalDataManager.SetVersion("0.9.0");
            Assert.False(CopyToPersistentPath.NeedCopyResources());
            Application.platform = RuntimePlatform.Android;
            Assert.True(CopyToPersistentPath.NeedCopyResources());
            // Asking twice gives the same answer, so the check itself records nothing.
            Assert.True(CopyToPersistentPath.NeedCopyResources());
            // Removes Shop.csv from the package while FileInfo.txt still lists it.
            using (ZipArchive zip = ZipFile.Open(Application.dataPath, ZipArchiveMode.Update)) zip.GetEntry("assets/Cfg/Shop.csv").Delete();
            CopyToPersistentPath.CopyResources();
            Until(() => File.Exists(root + "/Csv/Monster.bundle"));
            // More frames, so a late write of Shop.csv would have shown up.
            for (int i = 0; i < 20; i++, Thread.Sleep(10)) Engine.Frame();
            Assert.False(File.Exists(root + "/Cfg/Shop.csv"));
            // An incomplete copy does not store the new version, so a copy is still needed.
            Assert.True(CopyToPersistentPath.NeedCopyResources());

            // ZipArchiveMode.Create opens the file with CreateNew and throws if it exists, so the
            // old package is deleted first.
            File.Delete(Application.dataPath);
            Package(("Csv/Monster.bundle", "AssetBundle text Monster\nid\n1\n"), ("Cfg/Shop.csv", "id\n2\n"));
            CopyToPersistentPath.CopyResources();
            // A full copy stores Config's version, which ends the need to copy.
            Until(() => !CopyToPersistentPath.NeedCopyResources());
            Assert.Equal(Global.Get<Config>().version, LocalDataManager.GetLocalData(LocalDataType.Version));
            Assert.Equal("AssetBundle text Monster\nid\n1\n", File.ReadAllText(root + "/Csv/Monster.bundle"));
            Assert.Equal("id\n2\n", File.ReadAllText(root + "/Cfg/Shop.csv"));
        }

        [Fact]
        public void FilesAreCheckedByMd5AndReadOnALaterFrame()
        {
            string file = root + "/a/b/c.txt";
            MyFileUtil.CheckPath(file);
            File.WriteAllText(file, "abc");
            // The compare ignores case: an uppercase hex hash matches.
            Assert.True(FileUtil.CheckLocalFileMD5(file, Md5("abc").ToUpperInvariant()));
            Assert.False(FileUtil.CheckLocalFileMD5(file, Md5("abd")));
            FileUtil.WWWFileInfo read = null;
            FileUtil.WWWReadFile("file://" + file, f => read = f);
            // The read completes on a later frame, not inside the call.
            Assert.Null(read);
            Until(() => read != null);
            Assert.Equal("abc", Encoding.UTF8.GetString(read.content));
            MyFileUtil.DeleteFile(file);
            // Deleting a file that is already gone does not throw.
            MyFileUtil.DeleteFile(file);
            // A missing file never matches.
            Assert.False(FileUtil.CheckLocalFileMD5(file, Md5("abc")));
        }

        static string Md5(string text)
        {
            // Lowercase hex, the form the MD5 fields are given in these tests.
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        }

        /// <summary>Runs frames of dt seconds, 10 ms apart, until done (at most 10 s).</summary>
        static void Until(Func<bool> done, float dt = 1f / 30f)
        {
            // The limit is wall-clock time; each frame adds dt of frame time whatever real time
            // has passed.
            for (DateTime end = DateTime.UtcNow.AddSeconds(10); !done(); Thread.Sleep(10))
            {
                Assert.True(DateTime.UtcNow < end, "timed out");
                Engine.Frame(dt);
            }
        }

        static void Run(IEnumerator routine)
        {
            bool done = false;
            // Then flags completion on the flag Until polls, since StartCoroutine returns before
            // the routine ends.
            Global.GetInstance().StartCoroutine(Then(routine, () => done = true));
            Until(() => done);
        }

        static IEnumerator Then(IEnumerator routine, Action after)
        {
            // Yielding an IEnumerator in a Unity coroutine runs it as a nested coroutine to its
            // end before going on.
            yield return routine;
            after();
        }

        CompressedAssetFileInfo Serve(E_FileType type, string name, string body)
        {
            // The file sits in the server root, so its URL is the server URL plus the name.
            File.WriteAllText(Path.Combine(server.Root, name), body);
            return new CompressedAssetFileInfo(type) { Name = name, RemoteUrl = url + name, Size = body.Length };
        }

        bool Download(IEnumerable<CompressedAssetFileInfo> files, float dt = 1f / 30f)
        {
            bool? ok = null;
            // Allows 10 at a time, enough for every call in these tests to run all its files at
            // once.
            AssetUpdateManager.Instance.InitDownloadHelper(files.ToList(), s => ok = s, files.Sum(f => f.Size), 10);
            Until(() => ok != null, dt);
            return ok.Value;
        }

        /// <summary>Prefab bundles in the stand-in's format, downloaded from the file server to their local paths.</summary>
        void Fetch(E_FileType type, params string[] names)
        {
            // The bodies are text marked as prefab with the bundle name minus .bundle, and the
            // download must succeed.
            Assert.True(Download(names.Select(n => Serve(type, n, "AssetBundle prefab " + n.Replace(".bundle", string.Empty))).ToArray()));
        }

        /// <summary>The package at dataPath: each file under assets/, listed in assets/FileInfo.txt.</summary>
        static void Package(params (string path, string text)[] files)
        {
            using (ZipArchive zip = ZipFile.Open(Application.dataPath, ZipArchiveMode.Create))
            {
                // FileInfo.txt lists the paths joined by CRLF.
                foreach (var f in files.Append(("FileInfo.txt", string.Join("\r\n", files.Select(f => f.path)))))
                {
                    // Each entry's writer is disposed before the next entry is created; in Create
                    // mode ZipArchive allows only one open entry stream at a time.
                    using (var w = new StreamWriter(zip.CreateEntry("assets/" + f.Item1).Open())) w.Write(f.Item2);
                }
            }
        }

        /// <summary>The file server: serves Root over HTTP on a free port of 127.0.0.1 and counts the requests.</summary>
        sealed class FileServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            readonly ConcurrentQueue<string> requests = new ConcurrentQueue<string>();
            int inFlight;
            public readonly string Root, Url;
            public int DelayMs, MaxInFlight;
            /// <summary>The body for a path at its nth request, null for 404; by default the file.</summary>
            public Func<string, int, byte[]> Body;

            public FileServer(string root)
            {
                Directory.CreateDirectory(Root = root);
                // Port 0 lets the OS pick a free port; the probe is stopped so HttpListener can
                // bind that same port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                // The file's bytes from Root, or null, and so a 404, when it does not exist.
                Body = (path, n) => File.Exists(Root + "/" + path) ? File.ReadAllBytes(Root + "/" + path) : null;
                Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context = await listener.GetContextAsync();
                        // Each request is answered on its own background thread, so delayed
                        // answers overlap and MaxInFlight can pass 1.
                        new Thread(() => Answer(context)) { IsBackground = true }.Start();
                    }
                });
            }

            public int Hits(string path)
            {
                // Counts every request made so far for the path, including the one being answered.
                return requests.Count(p => p == path);
            }

            void Answer(HttpListenerContext context)
            {
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                // Recorded before Body is called, so Body sees n as 1 on a path's first request.
                requests.Enqueue(path);
                // Under a lock since answering threads run at once; MaxInFlight keeps the peak
                // count.
                lock (requests) MaxInFlight = Math.Max(MaxInFlight, ++inFlight);
                Thread.Sleep(DelayMs);
                try
                {
                    byte[] body = Body(path, Hits(path));
                    // Decremented once the body is ready, before the response is sent.
                    lock (requests) inFlight--;
                    context.Response.StatusCode = body == null ? 404 : 200;
                    context.Response.Close(body ?? new byte[0], false);
                }
                catch (Exception)
                {
                    // a late answer after the test closed the server
                }
            }

            public void Dispose()
            {
                // Stops the listener, which ends the accept loop; answers still pending fall into
                // the catch above.
                listener.Close();
            }
        }
    }
}
