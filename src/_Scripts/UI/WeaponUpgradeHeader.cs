using _Scripts.CsvDataUtil;
using _Scripts.UI._UIBase;
using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 武器升级菜单头: shows the selected weapon, and switches between the weapon view and the skin view.
    /// </summary>
    public class WeaponUpgradeHeader : ShellHeader
    {
        public UILabel labelName;
        public UISprite spriteIcon;
        public GameObject weaponView;
        public GameObject skinView;

        public void UpdateItem(int weaponId)
        {
            labelName.text = InventoryCsv.GetWeaponName(weaponId);
            InventoryCsv.SetSmallIcon(spriteIcon, weaponId);
        }

        public void showSkin()
        {
            weaponView.SetActive(false);
            skinView.SetActive(true);
        }

        public void CloseSkin()
        {
            skinView.SetActive(false);
            weaponView.SetActive(true);
        }
    }
}
