/*
 * Shows one category of weapons in a scroll list next to a middle panel for the selected weapon,
 * offering buy, compose, upgrade, strengthen and skin actions. OnEnter runs Init once to build the
 * level item, property rows, skill icons and scroll view and to wire the buttons, then rebuilds
 * and sorts the category's weapon list and selects a weapon. UpdateMid is the only method that
 * assigns CurrentId and CurrentIndex, and it redraws the panel through UpdateInfo, UpdateIcon and
 * UpdateSelect. Scroll items receive UpdateMid as a callback, and Refresh and UpdateCurrentMid
 * replay it for the stored selection. The scroll items and the panel both read list, whose sorted
 * order decides which weapon each scroll item shows.
 */
using UnityEngine;
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.UI._UIBase;
using System.Collections.Generic;
using _Scripts.Net.Protobuf;
using _Scripts.CsvData;

namespace _Scripts.UI
{
    public class WeaponUpgradeMenu : ShellMenu
    {
        public E_WeaponType type;
        GameObject weaponPrefab;
        GameObject infoPrefab;
        GameObject iconPrefab;
        GameObject levelPrefab;
        public Transform infoRoot;
        public Transform iconRoot;
        public Transform levelRoot;
        public UILabel labelName;
        public UILabel labelBullet;
        GameObject[] infoArry;
        GameObject[] iconArry;


        /// <summary>
        /// ITEMNUM is both the number of scroll items the view creates and the count at which the
        /// view changes from fixed items to looping ones.
        /// </summary>
        int ITEMNUM = 7;
        /// <summary>
        /// Number of skill icon slots built by GenIcon.
        /// </summary>
        int IconNum = 6;
        public UIXScrollView scrollView;
        public UISprite spriteBg;
        public GameObject iconDes;
        /// <summary>
        /// The level item instantiated once in Init under levelRoot and refreshed by UpdateInfo.
        /// </summary>
        LevelItem levelItem;
        public UIButton buttonBuy;
        public UIButton buttonComp;
        public GameObject buttonCompGray;
        public UISprite buyPriceIcon;
        public UILabel buyPriceLabel;
        public UIButton buttonUpgrade;
        public UIButton buttonUpgradeUnclick;
        public UIButton buttonStrengthen;
        public UIButton buttonSkin;
        public UILabel labelMoney;
        public UISprite spriteMoney;
        public GameObject skinPoint;
        public GameObject stenPoint;
        public UILabel labelSten;
        public GameObject upgradeHand;

        /// <summary>
        /// Guards Init inside OnEnter, because Init instantiates objects and adds click handlers
        /// that must not be repeated.
        /// </summary>
        bool IsInit = false;
        void ShowSten()
        {
            // Passed as the follow-up for the need-strengthen dialog; it opens the strengthen
            // dialog for the current weapon with CloseSkin as its close callback.
            UiRoot.Get().gameManager.ShowDialogWeaponStrengthen(CurrentId,CloseSkin);
        }
        public override void Init()
        {
            base.Init();
            infoPrefab = Global.Get<ResourceManager>().getUIItem("WeaponDesInfoMenu");
            weaponPrefab = Global.Get<ResourceManager>().getUIItem("WeaponItem");
            iconPrefab = Global.Get<ResourceManager>().getUIItem("WeaponIcon");
            levelPrefab = Global.Get<ResourceManager>().getUIItem("LevelItem");
            // The level item's local position, rotation and scale are reset after reparenting so
            // it sits exactly at levelRoot.
            GameObject levelObj = Instantiate(levelPrefab) as GameObject;
            levelObj.transform.parent = levelRoot;
            levelObj.transform.localPosition = Vector3.zero;
            levelObj.transform.localRotation = Quaternion.identity;
            levelObj.transform.localScale = Vector3.one;
            levelItem = levelObj.GetComponent<LevelItem>();


            // The field manager must be set before any button handler or UpdateMid runs, since
            // they all call it.
            manager = Global.Get<WeaponDataManager>();
            buttonBuy.onClick.Add(new EventDelegate(delegate()
                {
                    AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);

                    if (UiRoot.Get().gameManager.ProposeClick())
                    {
                        UiRoot.Get().gameManager.ShowDialogBuyWeapon(CurrentId);
                    }
                }));
            // The inactive upgrade button explains why upgrading is blocked. Below MaxLevel it
            // first asks for full strengthening, then for missing fragments, then for missing
            // upgrade cost; at MaxLevel level it shows nothing.
            buttonUpgradeUnclick.onClick.Add(new EventDelegate(delegate()
                {
                    AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button); 
                    upgradeHand.SetActive(false);
                    if(UiRoot.Get().gameManager.ProposeClick())
                    {
                        int level = Global.Get<DataManager>().Weapons[CurrentId].Level;
                        int sten = Global.Get<DataManager>().Weapons[CurrentId].Strengthen;
                        int allChipNum = InventoryCsv.GetWeaponChipMaxNum(CurrentId, level);
                        int currentChipNum = Global.Get<WeaponDataManager>().GetWeaponChip(CurrentId);
                        if (level < WeaponDataManager.MaxLevel)
                        {
                            if (sten < WeaponDataManager.MaxLevel)
                            {
                                UiRoot.Get().gameManager.ShowDialogNeedSten(ShowSten);
                            }
                            else
                            {
                                if (currentChipNum < allChipNum)
                                {
                                    // Offers only the shortfall. For example, 30 chips needed and
                                    // 12 held asks to buy 18 fragments.
                                    UiRoot.Get().gameManager.ShowDialogBuyFragments(InventoryCsv.GetWeapon(CurrentId).fragmentID, allChipNum - currentChipNum);
                                }
                                else
                                {
                                    if (!Global.Get<GoodsDataManager>().IsEnough(InventoryCsv.GetWeaponUpgradeByIdAndLevel(CurrentId, level).cost))
                                    {
                                        UiRoot.Get().gameManager.ShowNotEnough(InventoryCsv.GetWeaponUpgradeByIdAndLevel(CurrentId, level).cost);
                                    }
                                }
                               
                            }

                        }
                        
                    }

                }));
		    buttonComp.onClick.Add(new EventDelegate(delegate()
                {
                    AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);

                    if (UiRoot.Get().gameManager.ProposeClick())
                    {
                        // Composing is checked again on click, so a tap on a stale button does
                        // nothing when CanGen is false.
                        if (Global.Get<WeaponDataManager>().CanGen(CurrentId))
                        {
                            manager.GenWeapon(CurrentId);
                        }
                        
                    }


                }));
		    buttonUpgrade.onClick.Add(new EventDelegate(delegate()
                {
                    AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
                    upgradeHand.SetActive(false);
                    manager.UpgradeWeapon(CurrentId);
                
                }));
		    buttonStrengthen.onClick.Add(new EventDelegate(delegate()
                {
                    AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
                    // isShowSkin keeps the header in skin mode across UpdateMid calls until the
                    // dialog's CloseSkin callback clears it.
                    isShowSkin = true;
                    (header as WeaponUpgradeHeader).showSkin();
                    UiRoot.Get().gameManager.ShowDialogWeaponStrengthen(CurrentId, CloseSkin);
                
                }));
		    buttonSkin.onClick.Add(new EventDelegate(delegate()
                {
                    AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
                    isShowSkin = true;
                    (header as WeaponUpgradeHeader).showSkin();
                    UiRoot.Get().gameManager.ShowDialogWeaponSkin(CurrentId, CloseSkin);
                }));
		    // The level item must exist before this, and the prefabs before GenInfo and GenIcon
		    // instantiate them.
		    GenInfo(headerIndex);
            GenIcon();
            // The scroll view builds ITEMNUM items from the weapon prefab and calls OnUpdateItem
            // to fill each one.
            scrollView.Init(weaponPrefab, ITEMNUM, OnUpdateItem);
        }

        /// <summary>
        /// Close callback of the strengthen and skin dialogs: clears the flag so UpdateMid stops
        /// re-showing the skin header, and restores the header.
        /// </summary>
        void CloseSkin()
        {
            isShowSkin = false;
            (header as WeaponUpgradeHeader).CloseSkin();
        }

        public override void Refresh()
        {
            base.Refresh();
            // Redraws the middle panel for the stored selection.
            UpdateMid(CurrentIndex, CurrentId);

        }
        
        void GenIcon()
        {
            int width = 46;
            iconArry = new GameObject[IconNum];
            for (int i = 0; i < IconNum; i ++ )
            {
                iconArry[i] = Instantiate(iconPrefab) as GameObject;
                iconArry[i].transform.parent = iconRoot;
                iconArry[i].transform.localScale = Vector3.one;
                // Icons are laid out in a row 46 units apart, so slot 5 sits at x 230.
                iconArry[i].transform.localPosition = new Vector3(i*width,0,0);
                iconArry[i].SetActive(true);
                // Each icon reports both press and release to OnPress, which shows and hides the
                // description popup.
                UIEventListener.Get(iconArry[i]).onPress += OnPress;
            }
        }

        /// <summary>
        /// Looks up a slot by object; an object not in iconArry yields slot 0.
        /// </summary>
        int GetIconIndex(GameObject obj)
        {
            for (int i = 0; i < IconNum; i ++ )
            {
                if (iconArry[i] == obj)
                {
                    return i;
                }
            }
            return 0;
        }
        void OnPress(GameObject obj, bool isPress)
        {
             if (isPress)
             {
                 int index = GetIconIndex(obj);
                 // The shared description popup is moved under the pressed icon and placed 90
                 // right and 85 up from it.
                 iconDes.transform.parent = obj.transform;
                 iconDes.transform.localPosition = new Vector3(90, 85, 0);
                 iconDes.transform.localScale = Vector3.one;
                 // Reads aimIcon, the max-level icon list that UpdateIcon fills, so the popup can
                 // describe icons that are still locked.
                 iconDes.transform.Find("LabelName").GetComponent<UILabel>().text = InventoryCsv.GetWeaponSkillIcon(aimIcon[index]).name;
                 iconDes.transform.Find("LabelDes").GetComponent<UILabel>().text = InventoryCsv.GetWeaponSkillIcon(aimIcon[index]).des;
                 iconDes.transform.Find("LabelLv").GetComponent<UILabel>().text = "Lv."+InventoryCsv.GetWeaponSkillIconLevel(CurrentId,index,aimIcon[index])+" to unlock";
                 iconDes.SetActive(true);
             }
             else
             {
                 iconDes.SetActive(false);
             }
        }
        void GenInfo(int index)
        {
            int width = 36;
            infoArry = new GameObject[7];
            for (int i = 0; i < 7; i ++ )
            {
                // Builds seven property rows stacked downward 36 units apart; UpdateInfo fills and
                // shows only as many as it needs.
                infoArry[i] = Instantiate(infoPrefab) as GameObject;
                infoArry[i].transform.parent = infoRoot;
                infoArry[i].transform.localScale = Vector3.one;
                infoArry[i].transform.localPosition = new Vector3(0, -i * width, 0);
                infoArry[i].SetActive(true);
            }
        }
        void UpdateInfo(int id,bool isHave)
        {
            int level = manager.GetWeaponLevel(id);
            int strengthen = manager.GetWeaponStrengthen(id);
            if (isHave)
            {
                labelSten.gameObject.SetActive(true);
            }
            else
            {
                labelSten.gameObject.SetActive(false);
            }
            levelItem.SetInfo(isHave, level, strengthen, labelSten);
            InventoryCsv.SetItemBg(spriteBg, id);
           
            
            int index = 0;
            for (int i = 0; i < HelperUtil.GunPropNum; i ++ )
            {
                // Each property is read at the current strengthen level and at MaxLevel
                // strengthen, giving the row its current and maximum values.
                int labelNum = InventoryCsv.GetWeaponProp(id, level, strengthen, i);
                int maxLabelNum = InventoryCsv.GetWeaponProp(id, level, WeaponDataManager.MaxLevel, i);
                int addNum = InventoryCsv.GetWeaponProp(id, level, strengthen + 1, i) - labelNum;
                // Only positive properties get a row, packed from the top. For example, if
                // properties 0 and 2 are positive they fill rows 0 and 1, and rows 2-6 are hidden
                // below.
                if (labelNum > 0)
                {
                    infoArry[index].GetComponent<WeaponDesItem>().SetProp(i, labelNum, maxLabelNum, 0, isHave);
                    index++;
                }

            }
            for (int i = 0; i < 7; i++)
            {
                if (i < index)
                {
                    infoArry[i].SetActive(true);
                }
                else
                {
                    infoArry[i].SetActive(false);
                }
            }

           
        }
        
        void UpdateIcon(int id,bool isHave)
        {
            // Skill icons are hidden entirely for a weapon the player does not own.
            if (!isHave)
            {
                 for (int i = 0; i < IconNum; i ++ )
                 {
                     iconArry[i].SetActive(false);
                 }
            }else
            {
                int level = manager.GetWeaponLevel(id);
                // aimIcon holds the icons at max level and currentIcon those at the current level.
                aimIcon = InventoryCsv.GetWeaponSkillIcon(id, WeaponDataManager.MaxLevel);
                currentIcon = InventoryCsv.GetWeaponSkillIcon(id, level);
                for (int i = 0; i < IconNum; i++)
                {
                    // The first currentIcon.Length slots show unlocked icons in white. The
                    // following slots, up to aimIcon.Length, show max-level icons in gray as
                    // locked, and the rest are hidden. For example, 2 current and 5 aim icons give
                    // slots 0-1 white, 2-4 gray and 5 hidden.
                    if (i < currentIcon.Length)
                    {
                        iconArry[i].transform.Find("Sprite").GetComponent<UISprite>().spriteName = InventoryCsv.GetWeaponSkillIconImg(currentIcon[i]);
                        iconArry[i].transform.Find("Sprite").GetComponent<UISprite>().color = Color.white;
                        iconArry[i].GetComponent<UISprite>().color = Color.white;
                        iconArry[i].SetActive(true);
                        continue;
                    }
                    if (i < aimIcon.Length)
                    {
                        iconArry[i].transform.Find("Sprite").GetComponent<UISprite>().spriteName = InventoryCsv.GetWeaponSkillIconImg(aimIcon[i]);
                        iconArry[i].transform.Find("Sprite").GetComponent<UISprite>().color = Color.gray;
                        iconArry[i].GetComponent<UISprite>().color = Color.gray;
                        iconArry[i].SetActive(true);
                        continue;
                    }
                    iconArry[i].SetActive(false);
                    
                }
                
            }
           
        }
        /// <summary>
        /// Filled by UpdateIcon for owned weapons; aimIcon is also read by OnPress for the popup
        /// text.
        /// </summary>
        int[] currentIcon;
        int[] aimIcon;

        /// <summary>
        /// Lets other code redraw the panel after weapon data changes, keeping the current
        /// selection.
        /// </summary>
        public void UpdateCurrentMid()
        {
            UpdateMid(CurrentIndex, CurrentId);
        }
        /// <summary>
        /// The selected weapon id and its position in list; UpdateMid is the only place that
        /// assigns them.
        /// </summary>
        int CurrentId;
        int CurrentIndex;
        void UpdateMid(int index,int id)
        {
            (header as WeaponUpgradeHeader).UpdateItem(id);
            upgradeHand.SetActive(false);
            CurrentIndex = index;
            CurrentId = id;
			labelName.text = InventoryCsv.GetWeaponName(id);
            if (InventoryCsv.IsWeaponWithoutBullet(id))
            {
                labelBullet.gameObject.SetActive(false);
            }
            else
            {
                labelBullet.text = InventoryCsv.GetWeaponBulletName(id);
                labelBullet.gameObject.SetActive(true);

            }
            // Ownership decides the button set: owners see strengthen and upgrade, non-owners see
            // buy and compose.
            bool isHave = manager.IsHaveWeapon(id);

            if (isHave)
            {
                buttonStrengthen.gameObject.SetActive(true);
                if (Global.Get<WeaponDataManager>().CanSten(id))
                {
                    stenPoint.gameObject.SetActive(true);
                }
                else
                {
                    stenPoint.gameObject.SetActive(false);
                }
            }
            else
            {
                buttonStrengthen.gameObject.SetActive(false);
            }
            

            if (isHave)
            {
                buttonBuy.gameObject.SetActive(false);
                buttonComp.gameObject.SetActive(false);
                buttonCompGray.gameObject.SetActive(false);
                int level = manager.GetWeaponLevel(id);
                int strengthen = manager.GetWeaponStrengthen(id);
                if (!Global.Get<WeaponDataManager>().CanUpgrade(id))
                {
                    buttonUpgrade.gameObject.SetActive(false);
                    // The cost sprite is reparented under whichever upgrade button is visible, so
                    // it shows with that button.
                    spriteMoney.transform.parent = buttonUpgradeUnclick.transform;
                    buttonUpgradeUnclick.gameObject.SetActive(true);
                }
                else
                {
                    spriteMoney.transform.parent = buttonUpgrade.transform;
                    buttonUpgrade.gameObject.SetActive(true);
                    buttonUpgradeUnclick.gameObject.SetActive(false);
                }
                // cost[1] is the amount and cost[0] the currency id, the same cost the inactive
                // upgrade button checks.
                labelMoney.text =
                    InventoryCsv
                        .GetWeaponUpgradeByIdAndLevel(id,
                                                      level)
                        .cost[1].ToString();
                spriteMoney.spriteName =
                    ShopCsv.GetPriceSpriteName(InventoryCsv
                                                   .
                                                   GetWeaponUpgradeByIdAndLevel(id,
                                                                                level)
                                                   .cost[0]);

            }
            else
            {
                
                buttonBuy.gameObject.SetActive(true);
                ItemData price = InventoryCsv.GetWeaponPrice(CurrentId);
                buyPriceIcon.spriteName =
                    ShopCsv.GetPriceSpriteName(price.Id);
                buyPriceLabel.text = price.Num.ToString();

                    buttonUpgrade.gameObject.SetActive(false);
                    buttonUpgradeUnclick.gameObject.SetActive(false);
                    
                    // Non-owners always see the buy button; compose shows as active or gray
                    // according to CanGen.
                    if (Global.Get<WeaponDataManager>().CanGen(id))
                    {
                        buttonComp.gameObject.SetActive(true);
                        buttonCompGray.gameObject.SetActive(false);
                    }
                    else
                    {
                        buttonComp.gameObject.SetActive(false);
                        buttonCompGray.gameObject.SetActive(true);
                    }
            }

			if (manager.HaveNewSkin(id))
			{
				skinPoint.SetActive(true);
			} else
			{
				skinPoint.SetActive(false);
			}

            UpdateInfo(id, isHave);
            UpdateIcon(id, isHave);
            UpdateSelect();
            // Re-shows the skin header while a strengthen or skin dialog is still open, keeping it
            // in skin mode after the header's UpdateItem call above.
            if (isShowSkin)
            {
                (header as WeaponUpgradeHeader).showSkin();
            }
        }
        bool isShowSkin = false;
        List<int> list;
        WeaponDataManager manager;
        /// <summary>
        /// Position of a weapon id in list; an id not in the list yields 0, which selects the first
        /// weapon.
        /// </summary>
        int Find(int weaponId)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == weaponId)
                {
                    return i;
                }
            }
            return 0;
        }
		public override void OnEnter()
		{
			base.OnEnter();
			if(!IsInit)
            {
                IsInit = true;	
				Init();
            }
            // The list is rebuilt and re-sorted on every entry, since ownership and levels may
            // have changed.
            list = InventoryCsv.GetWeaponArry(headerIndex);
            // Owned weapons come first, ordered by total level from high to low, then unowned
            // weapons by goods order from low to high. For example, owned A at level 5, owned B at
            // level 9, unowned C with order 2 and unowned D with order 1 sort as B, A, D, C. Ties
            // return 0.
            list.Sort((a, b) =>
            {
                int aIsHave = 0;
                int bIsHave = 0;
                if (Global.Get<WeaponDataManager>().IsHaveWeapon(a))
                {
                    aIsHave = 1;
                }
                if (Global.Get<WeaponDataManager>().IsHaveWeapon(b))
                {
                    bIsHave = 1;
                }
                if (aIsHave < bIsHave)
                {
                    return 1;
                }
                else if (aIsHave > bIsHave)
                {
                    return -1;
                }
                else
                {
                    if (aIsHave == 1)
                    {
                        int aLevel = Global.Get<WeaponDataManager>().GetWeaponAllLevel(a);
                        int bLevel = Global.Get<WeaponDataManager>().GetWeaponAllLevel(b);
                        if (aLevel < bLevel)
                        {
                            return 1;
                        }
                        if (aLevel > bLevel)
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        int aOrder = InventoryCsv.GetGoodsOrder(a);
                        int bOrder = InventoryCsv.GetGoodsOrder(b);
                        if (aOrder < bOrder)
                        {
                            return -1;
                        }
                        if (aOrder > bOrder)
                        {
                            return 1;
                        }
                    }
                    
                }
                return 0;
            });

            if (UiRoot.Get().gameManager.showCurrentWeapon)
            {
	            // The flag is cleared so only this entry jumps to the requested weapon; later
	            // entries start at the top.
	            UiRoot.Get().gameManager.showCurrentWeapon = false;
                int index = Find(UiRoot.Get().gameManager.currentWeaponId);
	            // The offset is clamped so the last page of items stays filled. For example, with
	            // 10 weapons and index 8, the upper bound 10 - 7 + 1 is 4, so the offset is 4.
	            scrollView.SetOffset(Mathf.Clamp(index, 0, list.Count - ITEMNUM + 1));
                UpdateMid(index, list[index]);
				UpdateSrollView();
            }
            else
            {
				// Without a requested weapon the list starts at the top and the first weapon is
				// selected; an empty list only refreshes the scroll view.
				scrollView.SetOffset(0);
                if (list.Count > 0)
                {
                    UpdateMid(0, list[0]);
					UpdateSrollView();
                }
                else
                {
	                UpdateSrollView();
                }
            }

			
            upgradeHand.SetActive(false);
		}

		public override void OnExit()
		{
			base.OnExit();
		}
        public int GetCurrentNum()
        {
            return list.Count;
        }
        /// <summary>
        /// Fewer than ITEMNUM weapons are shown as fixed single items; otherwise the recycled
        /// looping items cover the whole list.
        /// </summary>
        public void UpdateSrollView()
        {
            int num = GetCurrentNum();
            if (num < ITEMNUM)
            {
                scrollView.UpdateSingle(num, OnUpdateItem);
            }
            else
            {
                scrollView.UpdateLoop(num);
            }
        }
        /// <summary>
        /// Fills a single-mode item whose realIndex already equals its position in list.
        /// </summary>
        void OnUpdateItem(GameObject go, int realIndex)
        {
            WeaponItem weaponItem = go.GetComponent<WeaponItem>();

			weaponItem.Set(realIndex, list[realIndex], UpdateMid);
			weaponItem.SetSelect(CurrentId);
		}


        /// <summary>
        /// Fills a looping item: the view's index is mapped through GetRealNum, and items that map
        /// outside list are left untouched.
        /// </summary>
        void OnUpdateItem(GameObject go, int index, int realIndex)
        {
            int num = GetCurrentNum();
            realIndex = scrollView.GetRealNum(realIndex);
            if (realIndex >= num || realIndex < 0)
            {
                return;
            }
            WeaponItem weaponItem = go.GetComponent<WeaponItem>();
			weaponItem.Set(realIndex, list[realIndex], UpdateMid);
			weaponItem.SetSelect(CurrentId);
		}

        /// <summary>
        /// Refreshes the highlight on every live item, using the same mode choice as
        /// UpdateSrollView: the first num single items, or all ITEMNUM looping items.
        /// </summary>
        void UpdateSelect()
        {
            int num = GetCurrentNum();
            if (num < ITEMNUM)
            {
                for (int i = 0; i < num; i++)
                {
                    scrollView.singleItemArry[i].GetComponent<WeaponItem>().SetSelect(CurrentId);
                }
            }else
            {
                for (int i = 0; i < ITEMNUM; i++)
                {
                    scrollView.loopItemArry[i].GetComponent<WeaponItem>().SetSelect(CurrentId);
                }
            }
        }

        /// <summary>
        /// Here index is the weapon category; the red point is lit if any weapon in it can be
        /// strengthened or upgraded or has a new skin, and never while the feature is closed.
        /// </summary>
        public override bool IsShowRedPoint(int index = 0)
        {
            if (!Global.Get<DataManager>().isFollowFunctionOpen(UIType.WeaponUpGrade))
            {
                return false;
            }
            List<int> weapons = InventoryCsv.GetWeaponArry(index);
            WeaponDataManager weaponData = Global.Get<WeaponDataManager>();
            for (int i = 0; i < weapons.Count; i ++ )
            {
                if (weaponData.CanSten(weapons[i]) || weaponData.CanUpgrade(weapons[i]) || weaponData.HaveNewSkin(weapons[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }

}
