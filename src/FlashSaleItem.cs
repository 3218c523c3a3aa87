/*
 * Shows one of three flash-sale offers. Set(index) builds four award slots under itemRoot once,
 * fills the price labels from fixed arrays and shows buy or sold-out from the stock that
 * ShopDataManager reports. It then looks up the offer's award and shows, hides and lays out the
 * slots by its item count. BuyAction reuses the index that Set stored (0 before any Set), rechecks
 * stock and starts billing.
 */
using _Scripts;
using _Scripts.CsvData;
using _Scripts.Manager;
using _Scripts.NewUI.NewShop;
using UnityEngine;
using _Scripts.NewUI;

public class FlashSaleItem : MonoBehaviour
{
	public UILabel labelOldPrice;
	public UILabel labelNewPrice;

	public GameObject soldOut;
	public GameObject buyNow;
	public UILabel labelRemain;

	public Transform itemRoot;
	private UIAwardItemManager[] awardItem;

	/// <summary>
	/// oldstr and newstr are read in parallel by the offer index, so index 0 shows "Worth $4.99 !!"
	/// and "$0.99".
	/// </summary>
	string[] oldstr = new string[]{ "Worth $4.99 !!",
									"Worth $29.99 !!",
									"Worth $99.99 !!"
									};
	string[] newstr = new string[]{ "$0.99",
									"$4.99",
									"$9.99"
									};

	bool isInit = false;

	int mIndex = 0;

	/// <summary>
	/// The isInit guard keeps repeated Set calls from creating extra slots.
	/// </summary>
	void Init()
	{
		if (isInit)
			return;
		isInit = true;

		awardItem = new UIAwardItemManager[4];
		var itemPrefab = Global.Get<ResourceManager>().getUIItem("awardItem");
		for (int i = 0; i < 4; ++i) {
			GameObject item = Instantiate(itemPrefab) as GameObject;
			awardItem[i] =  item.GetComponent<UIAwardItemManager>();
			item.transform.parent = itemRoot;
			item.transform.localPosition = Vector3.zero;
			item.transform.localScale = Vector3.one;
		}
	}

	void Hide(int num)
	{
		// Turns on the first num slots and turns off the rest, so num 2 shows slots 0 and 1.
		for (int i = 0; i < 4; ++i) {
			if (i < num)
				awardItem[i].gameObject.SetActive(true);
			else
				awardItem[i].gameObject.SetActive(false);
		}
	}

	public void Set(int index)
	{
		Init();

		mIndex = index;

		labelOldPrice.text = oldstr[index];
		labelNewPrice.text = newstr[index];

		// The stock lookup is 1-based, so offer index 0 asks for remain of 1.
		int remain = Global.Get<ShopDataManager>().GetFlashSaleRemain(index + 1);
		if (remain > 0) {
			buyNow.SetActive(true);
			soldOut.SetActive(false);
		}
		else {
			buyNow.SetActive(false);
			soldOut.SetActive(true);
		}
		
		int[] awardIds = Global.Get<ShopDataManager>().GetFlashSaleAward();
		int id = awardIds[index];
		Award award = _Scripts.CsvDataUtil.ShopCsv.GetAward(id);
		int length = award.itemGroup.Length;
		Hide(length);
		SetPos(length);
		for ( int i = 0 ; i < award.itemGroup.Length ; ++i)
		{
			// Each itemGroup entry is a pair, passed to show as its first and second values.
			awardItem[i].show(award.itemGroup[i][0],award.itemGroup[i][1]);
		}
	}

	public void BuyAction()
	{
		int remain = Global.Get<ShopDataManager>().GetFlashSaleRemain(mIndex + 1);
		if (remain > 0) {
			// Offer index 0 bills with 6, and index 2 bills with 8.
			Platform.Billing(6 + mIndex);
		}
	}

	/// <summary>
	/// With 4 items, the slots form a 2x2 grid at (±38, ±38). With 3, one sits at (0, 38) and two
	/// below. With 2, they sit in a row at (±38, 0), and 1 is centered. Any other count moves
	/// nothing.
	/// </summary>
	void SetPos(int num)
	{
		int Offset = 38;
		int Offset2 = 38;
		if (num == 4) {
			awardItem[0].transform.localPosition = new Vector3(-Offset, Offset2, 0);
			awardItem[1].transform.localPosition = new Vector3(Offset, Offset2, 0);
			awardItem[2].transform.localPosition = new Vector3(-Offset, -Offset2, 0);
			awardItem[3].transform.localPosition = new Vector3(Offset, -Offset2, 0);
		}
		else if (num == 3) {
			awardItem[0].transform.localPosition = new Vector3(0, Offset2, 0);
			awardItem[1].transform.localPosition = new Vector3(-Offset, -Offset2, 0);
			awardItem[2].transform.localPosition = new Vector3(Offset, -Offset2, 0);
		}
		else if (num == 2) {
			awardItem[0].transform.localPosition = new Vector3(-Offset, 0, 0);
			awardItem[1].transform.localPosition = new Vector3(Offset, 0, 0);
		}
		else if(num == 1)
			awardItem[0].transform.localPosition = Vector3.zero;
	}
	
}
