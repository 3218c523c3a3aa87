using _Scripts.Components.Actor;
using _Scripts.Components.Player;
using _Scripts.Manager;
using UnityEngine;

/// <summary>
/// 界面根节点: the UI of the scene and its widgets.
/// </summary>
public class UiRoot : MonoBehaviour
{
    private static UiRoot instance;

    public GameManager gameManager;
    public EventManager eventManager;
    /// <summary>
    /// 福利按钮, whose tween pulses while a reward waits
    /// </summary>
    public GameObject WelfareButton;
    public UIProgressOpenTrap pop_progress_open_trap;
    public UIButtonOpenDoor pop_button_open_door;
    public UIButtonGroup pop_button_group;

    public static UiRoot Get()
    {
        return instance;
    }

    private void Awake()
    {
        instance = this;
    }
}

/// <summary>
/// 开启机关进度条: counts the trap's time down while the player works on it, then lets the trap send its request.
/// </summary>
public class UIProgressOpenTrap : MonoBehaviour
{
    public UISprite progress;
    private TrapActor trap;
    private float total;
    private float left;

    /// <summary>
    /// time is in ms; a progress already running for the same trap goes on.
    /// </summary>
    public void ShowButton(int time, int actionId, TrapActor trap)
    {
        if (gameObject.activeSelf && this.trap == trap && left > 0)
        {
            return;
        }
        this.trap = trap;
        total = left = time / 1000f;
        gameObject.SetActive(true);
        MyPlayerActor player = MainControlProxy.getMainPlayerActor();
        if (player != null && player.animatorController != null)
        {
            player.animatorController.SimplePlay("act_" + actionId);
        }
    }

    private void Update()
    {
        if (trap == null || left <= 0)
        {
            return;
        }
        left -= Time.deltaTime;
        if (progress != null)
        {
            progress.fillAmount = Mathf.Clamp01(1 - left / total);
        }
        if (left <= 0)
        {
            gameObject.SetActive(false);
            trap.timeTriggerCast();
        }
    }
}

/// <summary>
/// 开门按钮: a click asks the trap to be activated or triggered.
/// </summary>
public class UIButtonOpenDoor : MonoBehaviour
{
    public TrapActor trapActor;

    private void Awake()
    {
        UIEventListener.Get(gameObject).onClick += OnClickButton;
    }

    private void OnClickButton(GameObject go)
    {
        if (trapActor != null)
        {
            trapActor.clickTriggerButton();
        }
    }
}

/// <summary>
/// 按钮组: shows or hides the open-door button.
/// </summary>
public class UIButtonGroup : MonoBehaviour
{
    public GameObject openDoorButton;

    public bool IsShowOpenDoorButton
    {
        set { openDoorButton.SetActive(value); }
    }
}
