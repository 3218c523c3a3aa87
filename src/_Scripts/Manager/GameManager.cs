using System;
using System.Collections.Generic;
using _Scripts.Net.Protobuf;
using _Scripts.UI;
using _Scripts.UI._UIBase;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 界面管理: opens the menus with their headers, and the dialogs, from their prefabs.
    /// </summary>
    public class GameManager : MonoBehaviour
    {
        /// <summary>
        /// Clicks closer together than this are swallowed.
        /// </summary>
        private const float clickInterval = 0.3f;

        public Dictionary<E_MenuType, ShellMenu> menuMap = new Dictionary<E_MenuType, ShellMenu>();
        private readonly Dictionary<E_HeaderType, ShellHeader> headerMap = new Dictionary<E_HeaderType, ShellHeader>();
        private ShellMenu currentMenu;
        private float lastClickTime = float.MinValue;

        public FakeManager fakeManager;
        public DialogBuyFragments dialogBuyFragments;
        /// <summary>
        /// Set to focus currentWeaponId when the weapon menu opens next.
        /// </summary>
        public bool showCurrentWeapon;
        public int currentWeaponId;

        /// <summary>
        /// The menu, made from its prefab the first time; null when there is none.
        /// </summary>
        public ShellMenu GetMenu(E_MenuType type)
        {
            ShellMenu menu;
            if (!menuMap.TryGetValue(type, out menu))
            {
                GameObject prefab = Global.Get<ResourceManager>().getUIMenu(type.ToString());
                if (prefab == null)
                {
                    Debug.Log("GameManager: no menu " + type);
                    return null;
                }
                GameObject go = Instantiate(prefab) as GameObject;
                go.transform.parent = transform;
                go.SetActive(false);
                menu = go.GetComponent<ShellMenu>();
                menuMap[type] = menu;
            }
            return menu;
        }

        /// <summary>
        /// The menu's header: the header type named like the menu (WeaponUpgradeMenu has WeaponUpgradeHeader), made once.
        /// </summary>
        private ShellHeader GetHeader(E_MenuType type)
        {
            E_HeaderType headerType;
            if (!Enum.TryParse(type.ToString().Replace("Menu", "Header"), out headerType))
            {
                return null;
            }
            ShellHeader header;
            if (!headerMap.TryGetValue(headerType, out header))
            {
                GameObject prefab = Global.Get<ResourceManager>().getUIHeader(headerType.ToString());
                if (prefab == null)
                {
                    return null;
                }
                GameObject go = Instantiate(prefab) as GameObject;
                go.transform.parent = transform;
                header = go.GetComponent<ShellHeader>();
                headerMap[headerType] = header;
            }
            return header;
        }

        /// <summary>
        /// Opens the menu at header tab headerIndex, leaving the one open before. subIndex is the
        /// second tab row of menus that have one (the shop); the others ignore it.
        /// </summary>
        public void SetActiveMenu(E_MenuType type, int headerIndex = 0, int subIndex = 0)
        {
            ShellMenu menu = GetMenu(type);
            if (menu == null)
            {
                return;
            }
            if (currentMenu != null && currentMenu != menu)
            {
                currentMenu.OnExit();
                if (currentMenu.header != null)
                {
                    currentMenu.header.OnExit();
                }
            }
            currentMenu = menu;
            menu.headerIndex = headerIndex;
            menu.header = GetHeader(type);
            menu.OnEnter();
            if (menu.header != null)
            {
                menu.header.OnEnter();
            }
        }

        /// <summary>
        /// A header tab was pressed: the menu shows that tab.
        /// </summary>
        public void MenuPassed(E_MenuType type, int a, int tab)
        {
            ShellMenu menu;
            if (!menuMap.TryGetValue(type, out menu) || menu != currentMenu)
            {
                SetActiveMenu(type, tab);
                return;
            }
            menu.headerIndex = tab;
            menu.Refresh();
        }

        /// <summary>
        /// Lets a click through unless one came less than clickInterval before.
        /// </summary>
        public bool ProposeClick()
        {
            if (Time.realtimeSinceStartup - lastClickTime < clickInterval)
            {
                return false;
            }
            lastClickTime = Time.realtimeSinceStartup;
            return true;
        }

        public bool GetVipRedPoint()
        {
            return Global.Get<ShopDataManager>().hasVipReward();
        }

        /// <summary>
        /// Something of the flash sale is left to buy.
        /// </summary>
        public bool GetSaleRedPoint()
        {
            return !Global.Get<ShopDataManager>().BuyAllFlashSale();
        }

        /// <summary>
        /// Opens the dialog made from the prefab of that name; its button of buttonName, if given,
        /// closes it and calls back.
        /// </summary>
        private GameObject OpenDialog(string name, string buttonName = null, Action onButton = null)
        {
            GameObject prefab = Global.Get<ResourceManager>().getUIDialog(name);
            if (prefab == null)
            {
                Debug.Log("GameManager: no dialog " + name);
                return null;
            }
            GameObject dialog = Instantiate(prefab) as GameObject;
            dialog.transform.parent = transform;
            dialog.SetActive(true);
            Transform button = buttonName == null ? null : dialog.transform.Find(buttonName);
            if (button != null)
            {
                UIEventListener.Get(button.gameObject).onClick += go =>
                {
                    DestroyImmediate(dialog);
                    if (onButton != null)
                    {
                        onButton();
                    }
                };
            }
            return dialog;
        }

        public void ShowDialogBuyWeapon(int weaponId)
        {
            GameObject dialog = OpenDialog("DialogBuyWeapon");
            if (dialog != null)
            {
                dialog.GetComponent<DialogBuyWeapon>().Set(weaponId);
            }
        }

        public void ShowDialogBuyFragments(int itemId, int num)
        {
            GameObject dialog = OpenDialog("DialogBuyFragments");
            if (dialog != null)
            {
                dialog.GetComponent<DialogBuyFragments>().Set(itemId, num);
            }
        }

        /// <summary>
        /// 不足提示: money, gems or another item.
        /// </summary>
        public void ShowNotEnough(ItemData need)
        {
            E_QuertyType type = need.Id == GoodsDataManager.MoneyId ? E_QuertyType.MoneyInfo : need.Id == GoodsDataManager.GemId ? E_QuertyType.GemInfo : E_QuertyType.NotEnoughItem;
            OpenDialog("Dialog" + type);
        }

        /// <summary>
        /// cost is [goods id, amount].
        /// </summary>
        public void ShowNotEnough(int[] cost)
        {
            ShowNotEnough(new ItemData { Id = cost[0], Num = cost[1] });
        }

        public void ShowBagFull()
        {
            OpenDialog("DialogBagFull");
        }

        public void ShowDialogOpenTreasureInfo(int index)
        {
            OpenDialog("DialogOpenTreasureInfo");
        }

        public void ShowDialogNeedSten(Action onConfirm)
        {
            OpenDialog("DialogNeedSten", "ButtonOK", onConfirm);
        }

        public void ShowDialogWeaponStrengthen(int weaponId, Action onClose)
        {
            OpenDialog("DialogWeaponStrengthen", "ButtonClose", onClose);
        }

        public void ShowDialogWeaponSkin(int weaponId, Action onClose)
        {
            OpenDialog("DialogWeaponSkin", "ButtonClose", onClose);
        }

        public void ShowDialogShopBuy(ShopItemData item, int shopId, Action onBuy)
        {
            OpenDialog("DialogShopBuy", "ButtonBuy", onBuy);
        }

        public void ShowDialogRareGet(List<int> rareIds, int index)
        {
            OpenDialog("DialogRareGet");
        }
    }
}
