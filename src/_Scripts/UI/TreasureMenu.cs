/*
 * Runs the draw screen for two treasure chests, each with a single-draw and a ten-draw button. A
 * draw is paid with that chest's key item when enough keys are held, and otherwise with its
 * currency. OnEnter calls Init to load both chest rows and wire the buttons, then UpdateItem to
 * show each slot's price and the red points, then CreateTexture to put the rendered chest models
 * on screen. A paid draw records an analytics event, and a currency draw also reports boot camp
 * mission progress; both then send the 0-3 button index to the server. IsShowRedPoint also runs
 * Init, so the chest rows load on whichever of it and OnEnter comes first.
 */
using UnityEngine;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using _Scripts.GlobalPanel;
using _Scripts.UI._UIBase;
namespace _Scripts.UI
{
    public class TreasureMenu : ShellMenu
    {
        /// <summary>
        /// spriteArry, labelArry and buttonArry are four-slot arrays indexed chest * 2 + draw,
        /// where draw 0 is the single draw and 1 the ten draw, so slots 0-1 belong to the first
        /// chest and 2-3 to the second.
        /// </summary>
        public UISprite[] spriteArry;
        public UILabel[] labelArry;
        public UIButton[] buttonArry;
        /// <summary>
        /// Receives the two chest model textures that CreateTexture takes from the fake model
        /// manager.
        /// </summary>
        public UITexture[] fakeTex;
        public GameObject uiObj;
        public UIButton[] infoArry;
        /// <summary>
        /// One red point per chest, lit by UpdateItem while at least one key of that chest is held.
        /// </summary>
        public GameObject[] redPoint;
        /// <summary>
        /// Row 0 is treasure 1 and row 1 is treasure 2. In both itemNeed and currencyNeed, element
        /// 0 is the item id, 1 the single-draw amount and 2 the ten-draw amount.
        /// </summary>
        Treasure[] treaData;
        bool isInit = false;
        /// <summary>
        /// Set in Init and used by the info handlers, CreateTexture and OnExit, so Init must have
        /// run before those.
        /// </summary>
        GameManager manager;
        void Awake()
        {
        }
        void Test()
        {
            UiRoot.Get().gameManager.SetActiveMenu(_Scripts.UI._UIBase.E_MenuType.TreasureMenu);
        }
        public override void Init()
        {
            // base.Init runs on every call, before the guard; only the work below it is done once.
            base.Init();
            if (isInit)
            {
                return;
            }
            if (!isInit)
            {
                // Setting the flag before the handlers are added means a second Init call, from
                // OnEnter or IsShowRedPoint, cannot add each click handler twice.
                isInit = true;
            }
            treaData = new Treasure[2];
            treaData[0] = InventoryCsv.GetTreasure(1);
            treaData[1] = InventoryCsv.GetTreasure(2);
            for (int i = 0; i < 4; i++)
            {
                // Copies i so each closure keeps its own button index; the for loop shares one
                // variable, and capturing it directly would leave every handler seeing 4.
                int buttonIndex = i;
                buttonArry[i].onClick.Add(new EventDelegate(delegate()
                    {
                        AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
                        // A full bag stops the draw before any price check or server call.
                        if (Global.Get<GoodsDataManager>().IsRealBagFull())
                        {
                            UiRoot.Get().gameManager.ShowBagFull();
                            return;
                        }
                        // Buttons 0 and 1 map to chest 0 and buttons 2 and 3 to chest 1.
                        int csvIndex = 0;
                        if (buttonIndex < 2)
                        {
                            csvIndex = 0;
                        }
                        else
                        {
                            csvIndex = 1;
                        }
                        // Slot 1 + buttonIndex % 2 picks the single or ten-draw amount. For example,
                        // button 3 gives csvIndex 1 and reads itemNeed[2], the ten-draw key count
                        // of the second chest.
                        ItemData needData = new ItemData { Id = treaData[csvIndex].itemNeed[0], Num = treaData[csvIndex].itemNeed[1 + buttonIndex % 2]};
                        // Keys are checked first, so currency is only spent when the held keys
                        // fall short of this draw's amount.
                        if (Global.Get<GoodsDataManager>().IsEnough(needData))
                        {
                            if (csvIndex == 0)
                            {
                                if (buttonIndex == 0)
                                {
                                    // Within each chest the lower button index is the single draw
                                    // and the higher one the ten draw; this only picks the
                                    // analytics event.
                                    FlurryManager.coinKeyDrawOnce();
                                }
                                else
                                {
                                    FlurryManager.coinKeyDrawTenth();
                                }
                            }
                            else if (csvIndex == 1)
                            {
                                if (buttonIndex == 2)
                                {
                                    FlurryManager.goldKeyDrawOnce();
                                }
                                else
                                {
                                    FlurryManager.goldKeyDrawTenth();
                                }
                            }
                            // buttonIndex, not csvIndex, goes to the server, so the server gets the
                            // full 0-3 button index.
                            Global.Get<UploaderManager>().sendAddTreasure(buttonIndex);
                        
                            // Returning here keeps a key-paid draw from falling through to the
                            // currency check and sending a second request.
                            return;
                        }
                        // Same layout as the key cost: currencyNeed[0] is the currency id and 1 +
                        // buttonIndex % 2 picks the single or ten-draw price.
                        ItemData needDataCurrency = new ItemData { Id = treaData[csvIndex].currencyNeed[0], Num = treaData[csvIndex].currencyNeed[1 + buttonIndex % 2]};
                        if (Global.Get<GoodsDataManager>().IsEnough(needDataCurrency))
                        {
                            if (csvIndex == 0)
                            {
                                if (buttonIndex == 0)
                                {
                                    FlurryManager.coinDrawOnce();
                                    // Only currency draws report mission progress: mission 8 for
                                    // the first chest and 10 for the second, by 1 or 10 to match
                                    // the draw size.
                                    Global.Get<UploaderManager>().sendBootCampMissionUpdate(8,
                                                                                            1);
                                }
                                else
                                {


                                    Global.Get<UploaderManager>().sendBootCampMissionUpdate(8,
                                                                                            10);
                                    FlurryManager.coinDrawTenth();
                                }
                            }
                            else if (csvIndex == 1)
                            {
                                if (buttonIndex == 2)
                                {
                                    FlurryManager.goldDrawOnce();
                                    Global.Get<UploaderManager>().
                                        sendBootCampMissionUpdate(10,
                                                                  1);
                                }
                                else
                                {

                                    FlurryManager.goldDrawTenth();
                                    Global.Get<UploaderManager>().
                                        sendBootCampMissionUpdate(10,
                                                                  10);
                                }
                            }
                            Global.Get<UploaderManager>().
                                sendAddTreasure(buttonIndex);
                            return;
                        }

                        // Reached when neither keys nor currency cover the draw; the dialog
                        // reports the currency cost, not the key cost.
                        UiRoot.Get().gameManager.ShowNotEnough(needDataCurrency);
                        return;
                    }
                )
                    );
            }
            manager = UiRoot.Get().gameManager;
            for (int i = 0; i < 2; i++)
            {
                int chestIndex = i;
                // chestIndex is copied for the same closure reason as buttonIndex, so info button
                // 0 opens chest 0's info and button 1 chest 1's.
                infoArry[i].onClick.Add(new EventDelegate(delegate()
                {
                    manager.ShowDialogOpenTreasureInfo( chestIndex);
                
                })
                                        );
            	
            }
        }
        public void CreateTexture()
        {
            // The fake manager first renders the box models, then its first two ModelArry entries
            // go onto the two chest textures.
            manager.fakeManager.CreateTexture(E_FakeType.BoxMenu);
            fakeTex[0].mainTexture = manager.fakeManager.ModelArry[0];
            fakeTex[1].mainTexture = manager.fakeManager.ModelArry[1];
        }
        public override void Refresh()
        {
            base.Refresh();
        }
        public override void OnEnter()
        {
            base.OnEnter();
            // Init must come before UpdateItem, since UpdateItem reads treaData, and before
            // CreateTexture, since CreateTexture uses manager.
            Init();
            UpdateItem();
            CreateTexture();
        }
        public void UpdateItem()
        {
            for (int i = 0; i < 2; i++)
            {
                // The key count is read once per chest and compared with both the single-draw and
                // ten-draw amounts.
                long keyCount = Global.Get<GoodsDataManager>().GetGoodsNumById(treaData[i].itemNeed[0]);
                for (int j = 0; j < 2; j++)
                {
                    // index matches the button index of that draw. For example, chest 1's ten draw
                    // (i 1, j 1) fills slot 3, the slot of button 3.
                    int index = i * 2 + j;
                    // The slot shows the same choice the click handler makes: the key icon and
                    // held/needed count when keys suffice, otherwise the currency icon and price.
                    // For example, 3 keys against a need of 1 shows 3/1, while against a need of
                    // 10 it shows the currency price.
                    if (keyCount >= treaData[i].itemNeed[1 + j])
                    {
                        InventoryCsv.SetSmallIcon(spriteArry[index], treaData[i].itemNeed[0]);
                        spriteArry[index].MakePixelPerfect();
                        labelArry[index].text = keyCount + "/" + treaData[i].itemNeed[1 + j];
                    }
                    else
                    {
                        InventoryCsv.SetSmallIcon(spriteArry[index], treaData[i].currencyNeed[0]);
                        spriteArry[index].MakePixelPerfect();
                        labelArry[index].text = treaData[i].currencyNeed[1 + j] + "";
                    }
                }
            }

            // A chest's red point is lit when even one key is held, whether or not that covers any
            // draw.
            for (int i = 0; i < 2; i ++)
            {
                if (Global.Get<GoodsDataManager>().GetGoodsNumById(treaData[i].itemNeed[0]) > 0)
                {
                    redPoint[i].SetActive(true);
                }
                else
                {
                    redPoint[i].SetActive(false);
                }
            }

        }
        public override void OnExit()
        {
            base.OnExit();
            // Hides the chest models that CreateTexture showed, since they are separate from the
            // menu's UI.
            manager.fakeManager.Hide();
        }
        /// <summary>
        /// Hides the menu's UI, background, chest models and top menu while it stays the active
        /// menu; ShowMenu undoes this.
        /// </summary>
        public void HideMenu()
        {
            uiObj.SetActive(false);
            bg.SetActive(false);
            UiRoot.Get().gameManager.fakeManager.boxObj.SetActive(false);
            UiRoot.Get().gameManager.menuMap[E_MenuType.TopMenu].OnExit();
        }
        public void ShowMenu()
        {
            uiObj.SetActive(true);
            bg.SetActive(true);
            // Refreshes prices and red points on showing again, since counts may have changed
            // while hidden.
            UpdateItem();
            UiRoot.Get().gameManager.fakeManager.boxObj.SetActive(true);
            UiRoot.Get().gameManager.menuMap[E_MenuType.TopMenu].OnEnter();
        }
        
        public override bool IsShowRedPoint(int index = 0)
        {
            if (!Global.Get<DataManager>().isFollowFunctionOpen(UIType.Treasure))
            {
                return false;
            }
            // Init loads treaData, so the red point can be checked before the menu has ever been
            // entered.
            Init();
            for (int i = 0; i < 2; i ++ )
            {
                if (Global.Get<GoodsDataManager>().GetGoodsNumById(treaData[i].itemNeed[0]) > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
