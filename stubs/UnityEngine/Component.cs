// Stand-ins for UnityEngine.Component, Behaviour, MonoBehaviour and coroutines (Unity 4.6).
// Engine messages (Awake, Start, Update, LateUpdate, FixedUpdate) are found by name, public or
// not, the most derived declaration first, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        internal bool awake;

        public GameObject gameObject { get; internal set; }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public Renderer renderer
        {
            get { return gameObject.GetComponent<Renderer>(); }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        internal virtual void Wake()
        {
            awake = true;
            if (this is ITicking) Scene.ticking.Add(this);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain flag in this stub: changing it sends no OnEnable or OnDisable, unlike Unity,
        /// which calls them on a MonoBehaviour when enabled changes.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started;

        internal override void Wake()
        {
            if (awake) return;
            awake = true;
            Scene.behaviours.Add(this);
            Send("Awake");
        }

        /// <summary>Calls the engine message of that name if the class declares one; an exception is logged, as Unity does.</summary>
        internal void Send(string message)
        {
            MethodInfo method;
            string key = GetType().FullName + "." + message;
            if (!messages.TryGetValue(key, out method))
            {
                for (Type t = GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = method;
            }
            if (method == null) return;
            try
            {
                object result = method.Invoke(this, null);
                if (result is IEnumerator routine) StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        /// <summary>
        /// This stub starts the routine even when the game object is inactive, unlike Unity, which
        /// logs an error and does not start a coroutine on an inactive game object.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(this, routine);
            coroutines.Add(co);
            co.MoveNext();
            return co;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine co in coroutines) co.done = true;
            coroutines.Clear();
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class YieldInstruction
    {
        internal virtual bool keepWaiting
        {
            get { return false; }
        }
    }

    /// <summary>A running coroutine: a stack of iterators, resumed once a frame while what it waits for is done.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitingFor;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal override bool keepWaiting
        {
            get { return !done; }
        }

        internal bool Waiting
        {
            get
            {
                if (waitingFor is YieldInstruction y) return y.keepWaiting;
                if (waitingFor is IWaitable w) return !w.isDone;
                return false;
            }
        }

        /// <summary>Runs the routine up to its next yield.</summary>
        internal void MoveNext()
        {
            waitingFor = null;
            while (!done && stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    break;
                }
                if (!more)
                {
                    stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    stack.Push(nested);
                    continue;
                }
                waitingFor = top.Current;
                return;
            }
            done = true;
            owner.coroutines.Remove(this);
        }
    }

    /// <summary>What a coroutine can wait on besides a YieldInstruction (a download).</summary>
    internal interface IWaitable
    {
        bool isDone { get; }
    }
}
