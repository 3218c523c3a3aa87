/*
 * Fills one award cell: the item's small icon and its background frame are set through
 * InventoryCsv from the item id, and the count is shown as plain text.
 */
using _Scripts.CsvDataUtil;
using UnityEngine;

namespace _Scripts.NewUI
{
    /// <summary>
    /// 奖励格子: one award's icon, frame and count.
    /// </summary>
    public class UIAwardItemManager : MonoBehaviour
    {
        public UISprite icon;
        public UISprite bg;
        public UILabel labelNum;

        public void show(int itemId, int num)
        {
            InventoryCsv.SetSmallIcon(icon, itemId);
            InventoryCsv.SetItemBg(bg, itemId);
            labelNum.text = num.ToString();
        }
    }
}
