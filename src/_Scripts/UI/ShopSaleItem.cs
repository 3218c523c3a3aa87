/*
 * Fills one sale entry of a shop list from a ShopItemData record and opens the buy dialog when the
 * entry is clicked. Set stores the record, reads the name, quality, prices, icon and discount from
 * the CSV tables, then calls SetRemains. SetRemains asks ShopDataManager how much stock is left
 * for the entry in shop 1. ClickAction reads the stored record, so it relies on Set having run
 * first. A stock of zero greys the icon, shows the sold-out marker and makes clicks play only the
 * button sound.
 */
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.View;
using UnityEngine;

namespace _Scripts.UI
{
    public class ShopSaleItem : MonoBehaviour
    {
        public UIButton buttonSale;
        public UILabel labelName;
        public UILabel labelItemNum;
        public UILabel labelPrice;
        public UILabel labelOldPrice;
        public UISprite spriteIcon;
        public UISprite spritePrice;
        public GameObject soldOut;
        public UILabel labelRemainNum;
        public UILabel labelDiscount;
        public UISprite saleBg;
        public UISprite[] lightSprite;

        /// <summary>
        /// Null until Set runs; SetRemains and ClickAction both read its ShopSaleId.
        /// </summary>
        private ShopItemData _shopSale;

        public void Set(ShopItemData item)
        {
            _shopSale = item;

            labelName.text = InventoryCsv.GetGoodsName(item.Id);
            labelName.color = HelperUtil.GetColor(InventoryCsv.GetGoodsQuality(item.Id));

            // Quality 4 or 3 tints the three light sprites with that quality's color, and any
            // other quality makes them white. lightSprite must hold at least three entries.
            if (InventoryCsv.GetGoodsQuality(item.Id) == 4)
            {
                for (int i = 0; i < 3; i++)
                {
                    lightSprite[i].color = HelperUtil.GetColor(4);
                }
            }
            else if (InventoryCsv.GetGoodsQuality(item.Id) == 3)
            {
                for (int i = 0; i < 3; i++)
                {
                    lightSprite[i].color = HelperUtil.GetColor(3);
                }
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    lightSprite[i].color = Color.white;
                }
            }

            // The price's Id picks the currency sprite, and its Num is the amount shown.
            var pirce = ShopCsv.GetPrice(item.PriceType, item.PriceId, item.ShopSaleId);

            spritePrice.spriteName = ShopCsv.GetPriceSpriteName(pirce.Id);

            labelPrice.text = pirce.Num.ToString();
            var oldPirce = ShopCsv.GetOldPrice(item.PriceType, item.PriceId, item.ShopSaleId);
            labelOldPrice.text = oldPirce.Num.ToString();

            // Weapons get the big icon with the Iconbg child hidden, while other goods get the
            // small icon over a background set per item.
            if (InventoryCsv.IsValidWeapon(item.Id))
            {
                InventoryCsv.SetBigIcon(spriteIcon, item.Id);
                spriteIcon.transform.Find("Iconbg").gameObject.SetActive(false);
                spriteIcon.MakePixelPerfect();
            }
            else
            {
                InventoryCsv.SetSmallIcon(spriteIcon, item.Id);
                InventoryCsv.SetItemBg(spriteIcon.transform.Find("Iconbg").GetComponent<UISprite>(), item.Id, null);
                spriteIcon.transform.Find("Iconbg").gameObject.SetActive(true);
            }

            // The count label is shown only for stacks larger than one.
            if (item.Num > 1)
            {
                labelItemNum.text = item.Num.ToString();
                labelItemNum.gameObject.SetActive(true);
            }
            else
            {
                labelItemNum.gameObject.SetActive(false);
            }
            spriteIcon.MakePixelPerfect();
            SetRemains();

            int discount = ShopCsv.GetShopSale(item.ShopSaleId).discount;
            // A discount of zero hides the badge.
            if (discount == 0)
            {
                labelDiscount.gameObject.SetActive(false);
            }
            else
            {
                // For a discount of 8, the label reads (10 - 8) * 10 = 20, shown as "20%" with
                // "OFF" on the next line.
                labelDiscount.text = (10 - discount) * 10 + "%\nOFF";
                labelDiscount.gameObject.SetActive(true);
            }

        }

        private void SetRemains()
        {
            int remains = Global.Get<ShopDataManager>().GetRemains(1, _shopSale.ShopSaleId);
            bool over = false;
            // A value of -1 hides the counter without marking the item sold out. A value of 0
            // hides it and marks the item sold out. Any other count is shown in green.
            if (remains == -1)
            {
                labelRemainNum.gameObject.SetActive(false);
            }
            else if (remains == 0)
            {
                labelRemainNum.gameObject.SetActive(false);
                over = true;
            }
            else
            {
                labelRemainNum.color = Color.green;
                labelRemainNum.text = "remains: " + remains;
                labelRemainNum.gameObject.SetActive(true);
            }

            if (over)
            {
                spriteIcon.alpha = 0.4f;
                soldOut.gameObject.SetActive(true);
            }
            else
            {
                spriteIcon.alpha = 1f;
                soldOut.gameObject.SetActive(false);
            }
        }

        public void ClickAction()
        {

            const int shopId = 1; //限时商店 固定为1
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
            // Stock is checked again at click time, so a sold-out entry never opens the buy
            // dialog, even if it was drawn before it sold out.
            int remains = Global.Get<ShopDataManager>().GetRemains(shopId, _shopSale.ShopSaleId);
            if (remains == 0)
            {
                return;
            }
            UiRoot.Get().gameManager.ShowDialogShopBuy(_shopSale, shopId, null);
        }
    }

}
