// Stand-in for UnityEngine.GameObject (Unity 4.6): components, active flags, the hierarchy's
// Awake on creation and first activation, and membership of the one scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        internal bool keepOnLoad;
        bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            inScene = true;
            Scene.Add(this);
        }

        GameObject(string name, bool inScene)
        {
            this.name = name;
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        /// <summary>
        /// The tag starts as null and takes any string here, whereas Unity gives a new object the
        /// tag "Untagged" and throws when it is set to a tag that is not defined.
        /// </summary>
        public string tag { get; set; }
        public int layer { get; set; }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value) WakeUp();
            else StopCoroutinesInTree();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            Attach(c);
            if (inScene && activeInHierarchy) c.Wake();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (Component c in components)
                if (c is T t && !c.destroyed) found.Add(t);
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(found, includeInactive);
            return found.ToArray();
        }

        void Collect<T>(List<T> found, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in components)
                if (c is T t && !c.destroyed) found.Add(t);
            foreach (Transform child in transform.children)
                child.gameObject.Collect(found, includeInactive);
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        internal void RemoveComponent(Component c)
        {
            if (c is MonoBehaviour mb && mb.awake) mb.Send("OnDestroy");
            c.destroyed = true;
            components.Remove(c);
        }

        /// <summary>Runs Awake on every component not yet awake in the active part of the hierarchy.</summary>
        internal void WakeUp()
        {
            if (!inScene || !activeInHierarchy) return;
            foreach (Component c in components.ToArray())
                if (!c.destroyed) c.Wake();
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.WakeUp();
        }

        void StopCoroutinesInTree()
        {
            foreach (Component c in components)
                if (c is MonoBehaviour mb) mb.StopAllCoroutines();
            foreach (Transform child in transform.children)
                child.gameObject.StopCoroutinesInTree();
        }

        internal IEnumerable<GameObject> Tree()
        {
            yield return this;
            foreach (Transform child in transform.children.ToArray())
                foreach (GameObject go in child.gameObject.Tree())
                    yield return go;
        }

        internal GameObject CloneTree(Transform parent, Dictionary<object, object> map)
        {
            var clone = new GameObject(name, false);
            clone.tag = tag;
            clone.layer = layer;
            clone.active = active;
            map[this] = clone;
            foreach (Component c in components)
            {
                Component copy = c is Transform ? new Transform() : (Component)Activator.CreateInstance(c.GetType());
                clone.Attach(copy);
                map[c] = copy;
            }
            clone.transform.CopyPose(transform);
            if (parent != null) clone.transform.AttachTo(parent);
            foreach (Transform child in transform.children)
                child.gameObject.CloneTree(clone.transform, map);
            return clone;
        }

        /// <summary>A new or cloned object joins the scene and its active part wakes.</summary>
        internal void EnterScene()
        {
            foreach (GameObject go in Tree()) go.inScene = true;
            if (transform.parent == null) Scene.Add(this);
            WakeUp();
        }

        /// <summary>Takes a hierarchy out of the scene: it becomes an asset (a prefab) that only Instantiate copies.</summary>
        internal void LeaveScene()
        {
            foreach (GameObject go in Tree())
            {
                go.inScene = false;
                foreach (Component c in go.components)
                    if (c is MonoBehaviour mb) mb.StopAllCoroutines();
            }
            Scene.Remove(this);
        }

        internal void DestroyTree()
        {
            foreach (GameObject go in Tree())
            {
                go.destroyed = true;
                foreach (Component c in go.components)
                {
                    if (c is MonoBehaviour mb)
                    {
                        mb.StopAllCoroutines();
                        if (mb.awake) mb.Send("OnDestroy");
                    }
                    c.destroyed = true;
                }
            }
            if (transform.parent != null) transform.parent.children.Remove(transform);
            Scene.Remove(this);
        }
    }
}
