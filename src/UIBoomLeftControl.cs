/*
 * Runs a countdown that shows whole seconds left and a fill that empties over the time given to
 * showLeftTime, hiding its GameObject when time runs out.
 */
using UnityEngine;
using DG.Tweening;

public class UIBoomLeftControl : MonoBehaviour
{
	public UILabel leftTimeLabel;
	public UISprite uiSprite;

	public bool isShowing;


	private float curLeftTime;
	private int preTime = -1;

	private float duration = 5.0f;


	void Awake()
	{
		hideLeftTime();
	}

	private void Update()
	{
		updateLeftTime();
	}

	private void updateLeftTime()
	{
		if (curLeftTime >= 0)
		{
			curLeftTime -= Time.deltaTime;
			// Rewrites the label only when the rounded second changes, so 2.4 seconds left shows
			// "2s".
			if (preTime != Mathf.RoundToInt(curLeftTime))
			{
				preTime = Mathf.RoundToInt(curLeftTime);
				leftTimeLabel.text = preTime.ToString() + 's';
			}
			if (curLeftTime < 0)
			{
				hideLeftTime();
			}

			uiSprite.fillAmount = Mathf.Clamp01(curLeftTime / duration);
		}
	}

	public void showLeftTime(float time)
	{
		isShowing = true;
		gameObject.SetActive(true);

		curLeftTime = time;
		duration = time;
	}
	public void hideLeftTime()
	{
		isShowing = false;

		// Forces the next countdown to rewrite its label.
		preTime = -1;

		gameObject.SetActive(false);
	}

}
