/*
 * Shows a dialog offering to buy a given number of missing fragments of one item. Set stores the
 * item and count, builds a two-entry cost from the item's gold value scaled by the count, fills
 * the labels and icons, and registers the dialog on the game manager. BuyAction spends that cost,
 * or shows a not-enough notice, and CloseAction clears the registration. Set must run before
 * BuyAction, since item and cost are only assigned there.
 */
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.UI._UIBase;
using UnityEngine;

namespace _Scripts.UI
{
    public class DialogBuyFragments : UIDialog
    {
        public UILabel labelInfo;
        public UILabel labelPrice;
        public UISprite spritePrice;
        public UILabel labelNum;
        public UISprite spriteIcon;
        public UISprite spriteBg;
        public GameObject chipObj;

        /// <summary>
        /// Entry 0 is the value used to pick the price sprite and entry 1 is the total price.
        /// </summary>
        private int[] cost;

        private ItemData item;


        public void Set(int id, int num)
        {
            item = new ItemData();
            item.Id = id;
            item.Num = num;
            cost = new int[2];
            UiRoot.Get().gameManager.dialogBuyFragments = this;
            labelInfo.text = $"Buy the missing {num} fragments ?";
            cost[0] = InventoryCsv.GetItem(id).goldValue[0];
            cost[1] = InventoryCsv.GetItem(id).goldValue[1];
            // Only the price is multiplied: a per-fragment value of 5 with num 3 gives 15.
            cost[1] *= num;
            labelPrice.text = cost[1].ToString();
            spritePrice.spriteName = ShopCsv.GetPriceSpriteName(cost[0]);
            labelNum.text = num.ToString();
            InventoryCsv.SetItemBg(spriteBg, id, chipObj);
            InventoryCsv.SetSmallIcon(spriteIcon, id);
        }

        public void BuyAction()
        {
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
            if (Global.Get<GoodsDataManager>().IsEnough(cost))
            {
                Global.Get<ItemDataManager>().BuyItem(item);
                CloseAction();
            }
            else
                UiRoot.Get().gameManager.ShowNotEnough(cost);
        }

        public void ShopAction()
        {
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
            UiRoot.Get().gameManager.SetActiveMenu(E_MenuType.ShopNewMenu, 1, 1);
        }

        public override void CloseAction()
        {
            UiRoot.Get().gameManager.dialogBuyFragments = null;
            Close();
        }
    }
}
