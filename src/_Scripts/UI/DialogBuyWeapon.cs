/*
 * Shows a weapon's icon and price, and on Buy either calls BuyWeapon when the player's goods cover
 * the price or shows a not-enough notice, then closes.
 */
using _Scripts.Manager;

namespace _Scripts.UI
{
    public class DialogBuyWeapon : _Scripts.UI._UIBase.UIDialog
    {
        public UISprite spriteIcon; //购买的武器图标
        public UISprite money; //价格前的货币图标
        public UILabel label; //价格

        private int _id; //武器id

        /// <summary>
        /// Call this before Buy, since Buy reads the price again from the id stored here.
        /// </summary>
        public void Set(int id)
        {
            _id = id;
            Net.Protobuf.ItemData iData = CsvDataUtil.InventoryCsv.GetWeaponPrice(_id); 
            CsvDataUtil.InventoryCsv.SetBigIcon(spriteIcon, id);
            spriteIcon.MakePixelPerfect();
            money.spriteName = CsvDataUtil.ShopCsv.GetPriceSpriteName(iData.Id);
            label.text = iData.Num.ToString ();
        }

        public void Buy()
        {
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
            Net.Protobuf.ItemData iData = CsvDataUtil.InventoryCsv.GetWeaponPrice(_id); 
            if (Global.Get<GoodsDataManager>().IsEnough(iData))
            {
                Global.Get<WeaponDataManager>().BuyWeapon(_id);
            } else {
                UiRoot.Get().gameManager.ShowNotEnough (iData);
            }
            // The dialog closes whether or not the purchase went through.
            CloseAction ();

        }

        public override void CloseAction()
        {
            Close();
        }
    }
}
