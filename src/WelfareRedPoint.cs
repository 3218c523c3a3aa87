/*
 * Toggles the welfare button's red dot and its tween, checking every half second whether any
 * daily, VIP or sale red point applies.
 */
using UnityEngine;
using _Scripts.Manager;
using _Scripts.UI._UIBase;
using _Scripts.UI;
public class WelfareRedPoint : MonoBehaviour {

	private GameObject point;
	private UITweener redPointAction;
	private float fTime;

	// Use this for initialization
	void Start () {
		// Expects the dot to be this object's first child.
		point = transform.GetChild(0).gameObject;
		redPointAction = UiRoot.Get().WelfareButton.GetComponent<UITweener>();
	}
	
	// Update is called once per frame
	void Update () {
		fTime += Time.deltaTime;
		if(fTime > 0.5f) {
			fTime = 0;
			if(canShow()) {
				point.SetActive(true);
				// The tween is reset and switched only when its state must change, so a running
				// animation is not restarted on each poll.
				if(!redPointAction.enabled) {
					redPointAction.ResetToBeginning();
					redPointAction.enabled = true;
				}
			}
			else {
				point.SetActive(false);
				if(redPointAction.enabled) {
					redPointAction.ResetToBeginning();
					redPointAction.enabled = false;
				}
			}
		}
	}

	public bool canShow() {
		if(RedPointManager.Instance.IsShowRedPoint(E_RedPointType.Daily,1)) {
			return true;
		}
		if(UiRoot.Get().gameManager.GetVipRedPoint()) {
			return true;
		}
		if(UiRoot.Get().gameManager.GetSaleRedPoint()) {
			return true;
		}
		return false;
	}
}
