/*
 * Shows a reward popup and reacts when it is closed. InitData stores the close callback, fills the
 * gift box with the rewards and restarts every cached tween. It also records the rare reward ids
 * in rareId and warns when the bag is full and some reward is neither money nor gems. Clicking OK
 * or back hides the window, runs the callback, then opens the rare-item dialog with the ids from
 * the last InitData call.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using _Scripts;
using _Scripts.Manager;
using _Scripts.UI;
using _Scripts.UI._UIBase;
using DG.Tweening;

public class UIRewardControl : UIBaseWindow
{
	private List<int> rareId = new List<int>();

    public UIBoundBox giftBox;
    private GameObject awardPrefeb;
    public UITweener showAction;
	public GameObject okButton;
	public GameObject back;
    private Action _action;
    private UITweener[] tweens;
	public override void Awake()
	{
        // Collected once, so tweens on children that are inactive at Awake are never replayed.
        tweens = GetComponentsInChildren<UITweener>();
		base.Awake ();
        awardPrefeb = Global.Get<ResourceManager>().getUIItem("awardItem");
		UIEventListener.Get(okButton).onClick += OKButtonOnClick;
		UIEventListener.Get(back).onClick += OKButtonOnClick;
	}

	public void InitData(int[][] rewards, Action action=null)
	{
		_action = action;
		AudioManager.instance.play (AudioManager.AUDIO_TYPE.UI_reward);
		gameObject.SetActive (true);
        giftBox.showGifts(rewards,awardPrefeb);
        if (showAction != null)
        {
            showAction.ResetToBeginning();
            showAction.enabled = true;
        }
        // Cleared on every call so rare ids from an earlier reward are not shown again.
        rareId.Clear();
        bool hasBagItem = false;
        for (int i = 0; i < rewards.Length; i++)
        {
            // Each reward row must hold at least one element; element 0 is read as the item id.
            if (_Scripts.CsvDataUtil.InventoryCsv.IsRareObj(rewards[i][0]))
            {
                rareId.Add(rewards[i][0]);
            }
            // Money and gems never count toward the bag-full warning; any other id does.
            if (rewards[i][0] != GoodsDataManager.MoneyId && rewards[i][0] != GoodsDataManager.GemId)
            {
                hasBagItem = true;
            }
        }

        // Every tween is reset before it plays, so opening the popup again replays the full
        // animation.
        for (int i = 0;i<tweens.Length;i++)
        {
            tweens[i].enabled = true;
            tweens[i].ResetToBeginning();
            tweens[i].PlayForward();
        }

		if (Global.Get<GoodsDataManager>().IsBagFull()&&hasBagItem)
		{
            UiRoot.Get().gameManager.ShowBagFull();
		}
	}

    private void OKButtonOnClick(GameObject root)
    {
        AudioManager.instance.play(AudioManager.AUDIO_TYPE.RewardButton);
        // The window hides first, the callback runs next, and the rare-item dialog opens last,
        // only if rareId has entries.
        hide();
        if (_action!=null)
        {
            _action();
        }
        if (rareId.Count>0)
        {
            UiRoot.Get().gameManager.ShowDialogRareGet(rareId, 0);
        }
    }
}
