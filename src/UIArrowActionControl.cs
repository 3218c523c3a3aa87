/*
 * Shows a UI arrow that points from the main player toward a target actor, measured against the
 * camera's yaw, for a countdown read from global config. show() restarts the countdown and
 * activates the object, and Update turns the arrow each frame. The arrow is hidden while a movie
 * plays, and it fades once the countdown ends or the target dies. The object deactivates after the
 * fade tween is no longer enabled.
 */
using UnityEngine;

public class UIArrowActionControl : MonoBehaviour
{
    /// <summary>
    /// Seconds left before the fade starts; any positive value means the arrow is tracking.
    /// </summary>
    private float curTime;
    public int actorId;
    private _Scripts.Components.Actor.BaseActor target;

    private Transform myPlayer;
    private Transform cameraTransform;
    private _Scripts.SceneController.MovieController movie;

    private TweenAlpha tweenAlpha;
    private UIWidget widget;

    public float deltaTime = 10;

    private _Scripts.SceneController.MovieController GetMovie()
    {
        if (movie == null)
            movie = _Scripts.SceneController.DynamicRoot.Get().GetComponent<_Scripts.SceneController.MovieController>();
        return movie;
    }

    private void Awake()
    {
        widget = GetComponent<UIWidget>();
        widget.alpha = 1f;
        tweenAlpha = GetComponent<TweenAlpha>();
        tweenAlpha.enabled = false;
    }
    Vector3 toTarget;
    private void Update()
    {
        if (curTime > 0)
        {
            // Player and camera are looked up lazily; until a player exists, the arrow keeps its
            // last rotation.
            if (myPlayer == null && _Scripts.Components.Player.MainControlProxy.getMainPlayerActor() != null)
            {
                myPlayer = _Scripts.Components.Player.MainControlProxy.getMainPlayerActor().transform;
                cameraTransform = _Scripts.Components.Player.MainControlProxy.getCameraManager().transform;
            }
            if (myPlayer != null && target != null)
            {
                toTarget = target.transform.position - myPlayer.position;
                // 不考虑Y方向，Y方向无意义
                toTarget.y = 0;
                toTarget = toTarget.normalized;
                // Undoing the camera yaw gives the direction as the camera sees it; a target
                // straight to the camera's right gives relative (1,0,0), Atan2 gives 90, and the z
                // rotation becomes -90, a quarter turn clockwise.
                Vector3 relative = Quaternion.Inverse(Quaternion.Euler(0, cameraTransform.eulerAngles.y, 0)) * toTarget;
                transform.eulerAngles = new Vector3(0, 0, -Mathf.Atan2(relative.x, relative.z) * Mathf.Rad2Deg);
                if (target.isDead)
                {
                    // A dead target ends the countdown, so the fade starts in this same frame.
                    curTime = 0;
                }
            }
            curTime -= Time.deltaTime;
            if (curTime <= 0 || GetMovie().IsPlay())
            {
                // A playing movie hides the arrow without starting the fade; the timer runs on.
                if(curTime <= 0)
                {
                    tweenAlpha.ResetToBeginning();
                    tweenAlpha.enabled = true;
                }
                else
                    widget.enabled = false;
            }
            else
            {
                widget.enabled = true;
            }
        }
        else if (!tweenAlpha.enabled)
        {
            // The fade is over: the arrow is no longer showing.
            this.gameObject.SetActive(false);
        }

    }

    public void show(int actorId, _Scripts.Components.Actor.BaseActor target)
    {
        deltaTime = _Scripts.CsvDataUtil.GlobalCsv.Get().beHitAlarmTime;
        // Calls that arrive soon after a previous show are ignored, e.g. deltaTime 3 and curTime
        // 2.9 leave 0.1, which returns early.
        if(deltaTime - curTime < 0.2f)
        {
            return;
        }
        this.gameObject.SetActive(true);
        if (widget != null)
            widget.alpha = 1f;
        curTime = deltaTime;
        this.actorId = actorId;
        this.target = target;
        // Stopping the tween cancels a fade that is running, since alpha was reset to 1 above.
        tweenAlpha.enabled = false;
    }

    /// <summary>
    /// Also stays true during the fade, until Update deactivates the object.
    /// </summary>
    public bool isShowing()
    {
        return this.gameObject.activeSelf;
    }
}
