/*
 * Shows a one-line hint. Show(type) sets the text for the given HintType and then opens the
 * window.
 */
using _Scripts.UI._UIBase;
using UnityEngine;

public class UIHintWindow : UIBaseWindow
{
    public UILabel hintLabel;

    private HintType hintType;

    public enum HintType
    {
        maxSubMissionNum,
    }
    public void setLabel(string str)
    {
        hintLabel.text = str;
    }

    public void Show(HintType type)
    {
        switch (type)
        {
            case HintType.maxSubMissionNum:
                setLabel(@"The number of your current tasks has reached the maximum.Abandon or complete one, or you can't accept a new task.");
                break;
            // A type with no case leaves the label unchanged.
            default: break;
        }

        Show();
    }
}
