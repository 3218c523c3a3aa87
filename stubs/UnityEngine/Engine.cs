// The stand-in engine's one scene and its frame loop: the host's entry that Unity's player
// would be. Each frame runs Start before a behaviour's first Update, then FixedUpdate, Update,
// the coroutines, and LateUpdate, on enabled behaviours of active objects in the scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    internal static class Scene
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Component> ticking = new List<Component>();

        internal static void Add(GameObject go)
        {
            if (!roots.Contains(go)) roots.Add(go);
        }

        internal static void Remove(GameObject go)
        {
            roots.Remove(go);
        }

        internal static IEnumerable<GameObject> AllObjects()
        {
            return roots.ToArray().SelectMany(r => r.Tree());
        }

        /// <summary>Loading a level destroys every root not kept with DontDestroyOnLoad.</summary>
        internal static void Unload()
        {
            foreach (GameObject go in roots.ToArray())
                if (!go.keepOnLoad) Object.DestroyImmediate(go);
        }
    }

    public static class Engine
    {
        /// <summary>Runs one frame of dt seconds.</summary>
        public static void Frame(float dt = 1f / 30f)
        {
            Time.Advance(dt);
            Scene.behaviours.RemoveAll(b => b.destroyed);
            MonoBehaviour[] live = Scene.behaviours.Where(Runs).ToArray();
            foreach (MonoBehaviour b in live)
                if (!b.started && Runs(b))
                {
                    b.started = true;
                    b.Send("Start");
                }
            foreach (MonoBehaviour b in live) if (Runs(b)) b.Send("FixedUpdate");
            foreach (MonoBehaviour b in live) if (Runs(b)) b.Send("Update");
            foreach (MonoBehaviour b in live)
                foreach (Coroutine co in b.coroutines.ToArray())
                    if (!co.done && !co.Waiting && b.gameObject.activeInHierarchy) co.MoveNext();
            foreach (MonoBehaviour b in live) if (Runs(b)) b.Send("LateUpdate");
            Scene.ticking.RemoveAll(c => c.destroyed);
            foreach (Component c in Scene.ticking.ToArray())
                if (c.gameObject.inScene && c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled)) ((ITicking)c).Tick(dt);
            Application.FinishLoad();
        }

        public static void Frames(int count, float dt = 1f / 30f)
        {
            for (int i = 0; i < count; i++) Frame(dt);
        }

        /// <summary>Empties the scene and the registered assets, and sets the clock back to zero.</summary>
        public static void Reset()
        {
            foreach (GameObject go in Scene.roots.ToArray()) Object.DestroyImmediate(go);
            Scene.behaviours.Clear();
            Scene.ticking.Clear();
            Resources.Clear();
            Time.Reset();
        }

        static bool Runs(MonoBehaviour b)
        {
            return !b.destroyed && b.enabled && b.gameObject.inScene && b.gameObject.activeInHierarchy;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            deltaTime = dt;
            time += dt;
            realtimeSinceStartup += dt;
            frameCount++;
        }

        internal static void Reset()
        {
            deltaTime = time = realtimeSinceStartup = 0;
            frameCount = 0;
        }
    }
}
