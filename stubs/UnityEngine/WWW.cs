// Stand-ins for UnityEngine.WWW and AssetBundle.
// WWW does a real GET in the background: http:// through HttpClient (progress follows the bytes
// received against Content-Length), file:// from the disk (file:///C:/x, file:///tmp/x and
// file:////tmp/x, a slash too many as Unity allows), and jar:file://X!/path as the entry "path"
// of the zip file X (an Android package).
// AssetBundle is a plain file format of the stand-in: a text file whose first line is
// "AssetBundle text <name>" (the rest of the file is the main asset, a TextAsset) or
// "AssetBundle prefab <name>" (the main asset is a blank GameObject placeholder of that name).
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWW : IDisposable, IWaitable
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task<byte[]> request;
        AssetBundle bundle;
        volatile float received;

        public WWW(string url)
        {
            this.url = url;
            request = Task.Run(() => Get(url));
        }

        public string url { get; private set; }

        public bool isDone
        {
            get { return request.IsCompleted; }
        }

        public float progress
        {
            get { return isDone ? 1f : received; }
        }

        /// <summary>Null on success, else what went wrong.</summary>
        public string error
        {
            get { return request.IsFaulted ? request.Exception.GetBaseException().Message : null; }
        }

        public byte[] bytes
        {
            get { return isDone && !request.IsFaulted ? request.Result : new byte[0]; }
        }

        public int size
        {
            get { return bytes.Length; }
        }

        /// <summary>The bundle in the downloaded data, or null when it is not one.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                if (bundle == null && isDone && error == null) bundle = AssetBundle.Read(bytes);
                return bundle;
            }
        }

        public void Dispose()
        {
        }

        async Task<byte[]> Get(string url)
        {
            if (url.StartsWith("http://") || url.StartsWith("https://"))
            {
                using (HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    response.EnsureSuccessStatusCode();
                    long length = response.Content.Headers.ContentLength ?? 0;
                    using (Stream s = await response.Content.ReadAsStreamAsync())
                    using (var m = new MemoryStream())
                    {
                        byte[] buffer = new byte[16384];
                        int n;
                        while ((n = await s.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            m.Write(buffer, 0, n);
                            if (length > 0) received = (float)m.Length / length;
                        }
                        return m.ToArray();
                    }
                }
            }
            if (url.StartsWith("jar:file://"))
            {
                string rest = url.Substring("jar:file://".Length);
                int bang = rest.IndexOf('!');
                using (ZipArchive zip = ZipFile.OpenRead(rest.Substring(0, bang)))
                {
                    ZipArchiveEntry entry = zip.GetEntry(rest.Substring(bang + 1).TrimStart('/'));
                    if (entry == null) throw new FileNotFoundException("no entry " + rest.Substring(bang + 1));
                    using (Stream s = entry.Open())
                    using (var m = new MemoryStream())
                    {
                        s.CopyTo(m);
                        return m.ToArray();
                    }
                }
            }
            if (url.StartsWith("file://"))
            {
                string path = url.Substring("file://".Length).TrimStart('/');
                return File.ReadAllBytes(Path.IsPathRooted(path) ? path : "/" + path);
            }
            throw new ArgumentException("unsupported url " + url);
        }
    }

    public sealed class AssetBundle : Object
    {
        const string Magic = "AssetBundle ";

        public Object mainAsset { get; private set; }

        internal static AssetBundle Read(byte[] bytes)
        {
            string content = Encoding.UTF8.GetString(bytes);
            if (!content.StartsWith(Magic)) return null;
            int end = content.IndexOf('\n');
            string[] head = (end < 0 ? content : content.Substring(0, end)).TrimEnd('\r').Split(' ');
            if (head.Length < 3) return null;
            Object asset;
            if (head[1] == "text")
            {
                asset = new TextAsset(Encoding.UTF8.GetBytes(end < 0 ? "" : content.Substring(end + 1)));
            }
            else
            {
                var go = new GameObject(head[2]);
                go.LeaveScene();
                asset = go;
            }
            asset.name = head[2];
            return new AssetBundle { mainAsset = asset, name = head[2] };
        }

        public Object[] LoadAll()
        {
            return new[] { mainAsset };
        }

        /// <summary>With true the loaded assets go too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects && mainAsset != null) mainAsset.destroyed = true;
            destroyed = true;
        }
    }
}
