// Stand-in for UnityEngine.Resources: a text file under the Resources folder next to the build
// loads as a TextAsset; else what the host registered for that path (prefabs are built in code
// and registered, which takes them out of the scene as Unity's assets are); else null.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

        /// <summary>The Resources folder copied next to the build; the host may point it elsewhere.</summary>
        public static string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            string dir = Path.Combine(folder, Path.GetDirectoryName(path) ?? "");
            if (Directory.Exists(dir))
                foreach (string file in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
                    if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(path))
                        return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            Object asset;
            return registered.TryGetValue(path, out asset) ? asset : null;
        }

        /// <summary>The host's part: an asset at a Resources path; a GameObject leaves the scene and becomes a prefab.</summary>
        public static void Register(string path, Object asset)
        {
            var go = asset as GameObject;
            if (go != null) go.LeaveScene();
            registered[path] = asset;
        }

        internal static void Clear()
        {
            registered.Clear();
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }

        public float progress
        {
            get { return isDone ? 1f : 0f; }
        }

        internal override bool keepWaiting
        {
            get { return !isDone; }
        }
    }
}
