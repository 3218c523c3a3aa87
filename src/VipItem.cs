/*
 * Shows one day's VIP reward slot: Set stores the day index and fills the labels, then UpdateItem,
 * rerun every half second from Update, draws the item and turns on exactly one of the locked,
 * claimed or claimable objects.
 */
using UnityEngine;
using _Scripts;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.CsvDataUtil;
using _Scripts.UI;
public class VipItem : MonoBehaviour {

	public UILabel[] labelDay;
	public GameObject getObj;
	public GameObject doneObj;
	public GameObject undoObj;
	public UISprite icon;
	public UISprite lightSprite;
	public UISprite iconBg;
	public GameObject chipObj;
	public UILabel labelNum;

	private int mIndex;

	public void Set(int index) {
		mIndex = index;
		// Assumes labelDay holds at least three labels; all get the same one-based text, so index
		// 0 shows Day 1.
		for(int i = 0; i < 3; ++i) {
			labelDay[i].text = "Day " + (index + 1); 
		}

		UpdateItem();
	}

	private float time;
	void Update() {
		time += Time.deltaTime;
		if(time > 0.5f) {
			time = 0;
			UpdateItem();
		}
	}

	void UpdateItem() {
		ItemData item = InventoryCsv.GetVipItem(mIndex);

		InventoryCsv.SetItemBg(iconBg, item.Id, chipObj);
		InventoryCsv.SetItemlight(lightSprite, item.Id);
		InventoryCsv.SetSmallIcon(icon, item.Id);
		labelNum.text = item.Num.ToString();

		if(!Global.Get<ShopDataManager>().isNoVipData()) {
			// An index equal to GetVipNum still counts as reached; with GetVipNum 2, indexes 0 to
			// 2 are unlocked and 3 onward stay locked.
			if(mIndex > Global.Get<ShopDataManager>().GetVipNum()) {
				undoObj.SetActive(true);
				doneObj.SetActive(false);
				getObj.SetActive(false);
			}
			else {
				// A true DailyFlag entry marks the day as already claimed.
				if(Global.Get<DataManager>().PlayerInfo.ShopData.VipData.DailyFlag[mIndex]) {
					undoObj.SetActive(false);
					doneObj.SetActive(true);
					getObj.SetActive(false);
				} 
				else {
					undoObj.SetActive(false);
					doneObj.SetActive(false);
					getObj.SetActive(true);
				}
			}
		}
		else {
			undoObj.SetActive(true);
			doneObj.SetActive(false);
			getObj.SetActive(false);
		} 
	}

	public void ClickAction() {
		AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
		Global.Get<UploaderManager>().getVipReward(mIndex);
	}


}
