// Stand-ins for NGUI 3.x tweens: a tween plays while enabled, moving its factor from 0 to 1 over
// its duration and then disabling itself; TweenAlpha sets the alpha of the widget beside it.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    float factor;

    public float tweenFactor
    {
        get { return factor; }
    }

    public void ResetToBeginning()
    {
        factor = 0;
        OnUpdate(0);
    }

    public void PlayForward()
    {
        enabled = true;
    }

    void Update()
    {
        factor = duration > 0 ? Mathf.Clamp01(factor + Time.deltaTime / duration) : 1f;
        OnUpdate(factor);
        if (factor >= 1f) enabled = false;
    }

    protected abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float factor)
    {
        UIRect rect = GetComponent<UIRect>();
        if (rect != null) rect.alpha = from + (to - from) * factor;
    }
}
