// Stand-in for UnityEngine.Object (Unity 4.6): names, Unity's null for destroyed objects,
// Instantiate, FindObjectOfType, DestroyImmediate and DontDestroyOnLoad.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        /// <summary>Clones a GameObject with its children and components, or a component's whole object.</summary>
        public static Object Instantiate(Object original)
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // A null original gives null here, whereas Unity's Instantiate throws an
            // ArgumentException for a null object.
            if (source == null) return original == null ? null : (Object)original.MemberwiseClone();
            var map = new Dictionary<object, object>();
            GameObject clone = source.CloneTree(null, map);
            foreach (var pair in map)
                if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
            clone.name = source.name + "(Clone)";
            clone.transform.position = source.transform.position;
            clone.transform.rotation = source.transform.rotation;
            clone.EnterScene();
            return original is GameObject ? clone : (Object)map[original];
        }

        /// <summary>
        /// Copies what Unity serializes: public fields (not delegates), and the engine's and NGUI's
        /// public settable properties; arrays and lists are new ones, and references into the cloned
        /// hierarchy, an EventDelegate's target too, point at the clones. The Transform's pose comes
        /// with the hierarchy.
        /// </summary>
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            if (from is Transform) return;
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                const BindingFlags declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
                // Only public fields are copied here, so private fields marked SerializeField keep
                // their initial values in the clone, whereas Unity copies them.
                foreach (FieldInfo f in t.GetFields(declared))
                    if (!f.IsInitOnly && !typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(to, Map(f.GetValue(from), map));
                if (t.Assembly != typeof(Object).Assembly) continue;
                foreach (PropertyInfo p in t.GetProperties(declared))
                    if (p.CanRead && p.CanWrite && p.SetMethod.IsPublic && p.GetIndexParameters().Length == 0 && !Transient.Contains(p.Name))
                        p.SetValue(to, Map(p.GetValue(from), map));
            }
        }

        /// <summary>Engine properties that are state of a running object, not of the asset.</summary>
        static readonly HashSet<string> Transient = new HashSet<string> { "name", "destination" };

        static object Map(object value, Dictionary<object, object> map)
        {
            if (value == null) return null;
            if (map.TryGetValue(value, out object mapped)) return mapped;
            if (value is EventDelegate call) return call.Bound(map);
            if (value is Array array)
            {
                var copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Map(array.GetValue(i), map), i);
                return copy;
            }
            if (value is System.Collections.IList list && value.GetType().IsGenericType)
            {
                var copy = (System.Collections.IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Map(item, map));
                return copy;
            }
            return value;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Scene.AllObjects())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            // A Transform is removed like any other component here, whereas Unity refuses to
            // destroy a Transform and logs an error.
            if (obj is GameObject go) go.DestroyTree();
            else if (obj is Component c) c.gameObject.RemoveComponent(c);
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }
    }
}
