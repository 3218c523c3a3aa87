/*
 * Provides a window whose button triggers a sub-mission init send.
 */
using _Scripts;
using _Scripts.Manager;
using _Scripts.UI._UIBase;
using UnityEngine;

public class UIRefreshSubMissionWindow : UIBaseWindow
{
    public GameObject updateButton;
     public override void Awake()
    {
        base.Awake();
        // The click handler is added once, when Awake runs.
        UIEventListener.Get(updateButton).onClick += UpdateButtonClick;
    }

    

    private void UpdateButtonClick(GameObject go)
    {
        // The window hides itself right after asking UploaderManager to send the sub-mission init.
        Global.Get<UploaderManager>().sendSubMissionInit();
        hide();
    }
}
