// Stand-ins for NGUI 3.x input: UIButton with its onClick list, EventDelegate, and
// UIEventListener with Get. The host clicks or presses by invoking the listener's delegates, or
// OnClick on a button.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback callback;

    public EventDelegate(Callback call)
    {
        callback = call;
    }

    /// <summary>
    /// As Unity serializes a target and a method: bound to the clone of its target when that is in
    /// the cloned hierarchy (map: original to clone), else this one.
    /// </summary>
    internal EventDelegate Bound(Dictionary<object, object> map)
    {
        if (callback == null || callback.Target == null || !map.TryGetValue(callback.Target, out object target)) return this;
        return new EventDelegate((Callback)System.Delegate.CreateDelegate(typeof(Callback), target, callback.Method));
    }

    public void Execute()
    {
        if (callback != null) callback();
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray()) d.Execute();
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled { get; set; } = true;

    /// <summary>A click: runs the onClick list while the button is enabled.</summary>
    public void OnClick()
    {
        if (isEnabled && enabled) EventDelegate.Execute(onClick);
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}
