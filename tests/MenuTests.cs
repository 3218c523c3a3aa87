/*
 * Builds a small UI scene for each test and drives menus, list items, windows and dialogs by
 * calling their NGUI click and press handlers, then checks what is shown. The scene is a UiRoot
 * holding a GameManager, a FakeManager and a welfare button, plus prefabs registered under
 * prefabs/ui/. Wire fills a component's public object, widget, button, tween, box and scroll-view
 * fields with new child objects; Prefab and Widget use it to build registered prefabs and hidden
 * scene objects. Requests go to a local GameServer and are read back as Msg protobufs through
 * Sent. Log, analytics and store entries are read only past the counts taken when the instance is
 * created.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using _Scripts;
using _Scripts.Manager;
using _Scripts.NewUI;
using _Scripts.Net.Protobuf;
using _Scripts.UI;
using _Scripts.UI._UIBase;
using Example;
using Services;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Menus from prefabs opened through GameManager, list items and windows in the scene's UI, clicked through NGUI.</summary>
    public class MenuTests : IDisposable
    {
        /// <summary>
        /// Durations in milliseconds: Hour is 3,600,000 and Day is 86,400,000. The fixed clock and
        /// the VIP and flash-sale start times are expressed in these units.
        /// </summary>
        const long Hour = 3600 * 1000L, Day = 24 * Hour;
        /// <summary>
        /// Weapon table that Table loads for the pistol tests. Multi-valued cells are '|'-separated
        /// and every row ends in a newline.
        /// </summary>
        const string Pistols = "id,weaponType,fragmentID,price,bulletName,skillIcon,skillIconLevel\n1004,1,0,2|500,7.62mm,3|4,1|6\n"
            + "1003,1,302,2|200,9mm,2|3|4,1|3|8\n1002,1,301,1|3000,9mm,1|2,1|5\n1001,1,0,1|500,none,1,1\n";
        /// <summary>
        /// Award table. Each itemGroup is a ';'-separated list of id|count pairs, so awards 11 to
        /// 14 hold one, two, three and four entries. These drive the one- to four-icon layouts
        /// checked in the flash-sale test.
        /// </summary>
        const string Awards = "id,itemGroup\n11,101|5\n12,201|2;202|1\n13,201|2;202|1;301|3\n14,201|2;202|1;301|3;302|4\n";
        /// <summary>
        /// A new server per test instance. Its Port is passed to Host.Start, and Sent reads the
        /// messages it has received.
        /// </summary>
        readonly GameServer server = new GameServer(0, Host.Describe);
        /// <summary>
        /// Field initializers run before the constructor body, so these counts are taken before
        /// Engine.Reset. Later checks skip these prefixes of the shared lists.
        /// </summary>
        readonly int logStart = Debug.lines.Count, eventStart = Analytics.events.Count, storeStart = AppStore.requests.Count;
        /// <summary>
        /// Assigned in the constructor, only after Engine.Reset and Host.Start.
        /// </summary>
        readonly DataManager data;
        readonly PlayerInfo player;
        readonly UiRoot ui;
        readonly GameManager gm;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs once per test. The order
        /// matters: the engine is reset and the host started before DataManager is fetched. The
        /// level and clock are set before any menu or item reads them.
        /// </summary>
        public MenuTests()
        {
            Engine.Reset();
            Host.Start(server.Port);
            data = Global.Get<DataManager>();
            player = data.PlayerInfo;
            // Level 10 is the default; the red-point checks lower it to probe level thresholds.
            player.PlayerData.Level = 10;
            // Clock at 300 days 13 hours. For example, a VIP start of 298 days 5 hours is 2 days 8
            // hours earlier. The VIP test expects day 0 claimed, day 1 claimable and day 3 still
            // locked.
            data.SyncServerTime(300 * Day + 13 * Hour);
            ui = new GameObject("UiRoot").AddComponent<UiRoot>();
            // The GameManager is a child of UiRoot, and Dialogs looks for opened dialogs among its
            // direct children.
            gm = ui.gameManager = Child(ui.gameObject, "GameManager").AddComponent<GameManager>();
            // The FakeManager's box object starts hidden; the treasure tests check it is shown and
            // hidden together with the treasure menu.
            gm.fakeManager = Child(gm.gameObject, "FakeManager").AddComponent<FakeManager>();
            (gm.fakeManager.boxObj = Child(gm.fakeManager.gameObject, "box")).SetActive(false);
            // Welfare button with a sprite, a disabled TweenAlpha and a hidden first child named
            // "point". Pulse reads that child and the tween's enabled flag.
            ui.WelfareButton = Child(ui.gameObject, "WelfareButton");
            ui.WelfareButton.AddComponent<UISprite>();
            ui.WelfareButton.AddComponent<TweenAlpha>().enabled = false;
            Child(ui.WelfareButton, "point").SetActive(false);

            Prefab<UIAwardItemManager>("item/awardItem");
            Prefab<WeaponItem>("item/WeaponItem");
            Prefab<WeaponDesItem>("item/WeaponDesInfoMenu");
            Prefab<LevelItem>("item/LevelItem");
            // Skill icons get an extra "Sprite" child that SkillIconPressStrengthenAndSkin reads
            // through transform.Find.
            Prefab<UISprite>("item/WeaponIcon", go => Child(go, "Sprite").AddComponent<UISprite>());
            Prefab<ShellMenu>("menu/TopMenu");
            Prefab<ShellMenu>("menu/BagEqiupMenu");
            Prefab<TreasureMenu>("menu/TreasureMenu");
            // Wire has already created an iconDes child for the menu's field. The build callback
            // adds the three labels whose texts the skill-press check reads, in this order.
            Prefab<WeaponUpgradeMenu>("menu/WeaponUpgradeMenu", go =>
            {
                foreach (string label in new[] { "LabelName", "LabelDes", "LabelLv" }) Child(go.transform.Find("iconDes").gameObject, label).AddComponent<UILabel>();
            });
            Prefab<BagEqiupHeader>("header/BagEqiupHeader");
            Prefab<WeaponUpgradeHeader>("header/WeaponUpgradeHeader");
            Prefab<DialogBuyWeapon>("dialog/DialogBuyWeapon");
            Prefab<DialogBuyFragments>("dialog/DialogBuyFragments");
            // Each entry registers dialog/Dialog plus the part before '/'. An entry with '/' also
            // gets a child named after the part after it, which CloseDialog finds and clicks. For
            // example, "ShopBuy/ButtonBuy" becomes prefab DialogShopBuy with child ButtonBuy.
            foreach (string d in new[] { "BagFull", "RareGet", "MoneyInfo", "GemInfo", "NotEnoughItem", "OpenTreasureInfo", "ShopBuy/ButtonBuy",
                "NeedSten/ButtonOK", "WeaponStrengthen/ButtonClose", "WeaponSkin/ButtonClose" })
                Prefab<UIDialog>("dialog/Dialog" + d.Split('/')[0], go => { if (d.Contains('/')) Child(go, d.Split('/')[1]); });
        }

        public void Dispose()
        {
            // Resets the global engine state before the server is disposed.
            Engine.Reset();
            server.Dispose();
        }

        /// <summary>
        /// Creates a named object parented under parent. Wire relies on the name to tie each
        /// created part to its field.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        /// <summary>T on go, its object, widget, button, tween, box and list fields on children named after them (arrays of four).</summary>
        static T Wire<T>(GameObject go) where T : Component
        {
            // Only public instance fields are filled. A field that already holds a value is kept.
            // Any type other than the listed ones or a UIWidget subtype is skipped.
            T c = go.AddComponent<T>();
            Type[] parts = { typeof(GameObject), typeof(Transform), typeof(UIButton), typeof(UITweener), typeof(UIBoundBox), typeof(UIXScrollView) };
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
                if (f.GetValue(c) != null || !(parts.Contains(t) || typeof(UIWidget).IsAssignableFrom(t))) continue;
                Func<string, object> part = name =>
                {
                    GameObject child = Child(go, name);
                    // A GameObject field gets the child itself and a Transform field gets its
                    // transform. A UITweener field gets a TweenAlpha, and every other type is
                    // added as that component.
                    return t == typeof(GameObject) ? child : t == typeof(Transform) ? child.transform : (object)child.AddComponent(t == typeof(UITweener) ? typeof(TweenAlpha) : t);
                };
                Array array = Array.CreateInstance(t, f.FieldType.IsArray ? 4 : 0);
                for (int i = 0; i < array.Length; i++) array.SetValue(part(f.Name + i), i);
                f.SetValue(c, f.FieldType.IsArray ? array : part(f.Name));
            }
            return c;
        }

        /// <summary>A prefab at prefabs/ui/path: built inactive, registered, then shown.</summary>
        static void Prefab<T>(string path, Action<GameObject> build = null) where T : Component
        {
            // The object is named after the second path segment: "menu/TopMenu" becomes TopMenu
            // and "dialog/DialogShopBuy" becomes DialogShopBuy.
            var go = new GameObject(path.Split('/')[1]);
            // Wiring and the build callback run while the object is inactive. It is activated only
            // after Resources.Register.
            go.SetActive(false);
            Wire<T>(go);
            build?.Invoke(go);
            Resources.Register("prefabs/ui/" + path, go);
            go.SetActive(true);
        }

        /// <summary>A hidden object of the scene's UI with T wired.</summary>
        T Widget<T>(string name) where T : Component
        {
            // A hidden child of UiRoot. The Vip, Flash and Sale helpers activate it themselves,
            // while the reward test expects InitData to show it.
            GameObject go = Child(ui.gameObject, name);
            go.SetActive(false);
            return Wire<T>(go);
        }

        static void Table(string name, string text)
        {
            // Replaces the named CSV's text, then reparses the tables so the menus read the new
            // rows.
            Global.Get<ResourceManager>().ReloadCsv(name, new TextAsset(Encoding.UTF8.GetBytes(text)));
            Global.Get<ResourceManager>().utilLoadCsv();
        }

        /// <summary>
        /// Calls the listener's onClick directly, so a click handler must already be registered on
        /// go.
        /// </summary>
        static void Click(GameObject go) => UIEventListener.Get(go).onClick(go);

        /// <summary>
        /// Joins values with '|', for example J("Get", 1) gives "Get|1".
        /// </summary>
        static string J(params object[] values) => string.Join("|", values);

        /// <summary>"1" for each shown object or component, "0" for each hidden one.</summary>
        static string Shown(params object[] parts) => string.Concat(parts.Select(p => (p as GameObject ?? ((Component)p).gameObject).activeSelf ? "1" : "0"));

        /// <summary>
        /// Lists direct GameManager children whose names start with "Dialog", in child order, with
        /// the "(Clone)" suffix removed.
        /// </summary>
        string[] Dialogs() => Enumerable.Range(0, gm.transform.childCount).Select(i => gm.transform.GetChild(i).gameObject.name)
            .Where(n => n.StartsWith("Dialog")).Select(n => n.Replace("(Clone)", "")).ToArray();

        /// <summary>
        /// Compares the exact sequence, so Opened() with no names asserts that no dialog is open.
        /// </summary>
        void Opened(params string[] names) => Assert.Equal(names.Select(n => "Dialog" + n), Dialogs());

        /// <summary>
        /// Clicks the button child that the constructor added to the dialog prefab.
        /// </summary>
        void CloseDialog(string name, string button) => Click(gm.transform.Find("Dialog" + name + "(Clone)").Find(button).gameObject);

        Msg[] Sent(int count)
        {
            // With a count of 0 it first waits 100 ms, so a message that arrives late still shows
            // up in a nothing-sent check. The list is cumulative: after Sent(3), Sent(0) still
            // returns those three, as the treasure test checks.
            if (count == 0) System.Threading.Thread.Sleep(100);
            return server.WaitFor(count).Select(Msg.Parser.ParseFrom).ToArray();
        }

        /// <summary>
        /// Checks only the log lines written since this instance was created.
        /// </summary>
        void NoErrors() => Assert.DoesNotContain(Debug.lines.Skip(logStart), l => l.StartsWith("Exception") || l.StartsWith("Error"));

        /// <summary>
        /// Overwrites any entry with the same id. Hold(id, 0) keeps an entry with a count of zero
        /// rather than removing it.
        /// </summary>
        void Own(int id, int level, int sten) => player.InventoryData.Weapons[id] = new WeaponData { Id = id, Level = level, Strengthen = sten };

        void Hold(int id, int num) => player.InventoryData.Items[id] = new ItemData { Id = id, Num = num };

        void FillBag(int count)
        {
            // Appends count entries with ids 0 to count-1 on top of whatever the bag already
            // holds.
            for (int i = 0; i < count; i++) player.InventoryData.Eqiups.Add(new EqiupData { Id = i });
        }

        /// <summary>
        /// Replaces the flash-sale data, with an empty purchase history and a start time exactly
        /// flashSaleDay before the current server time.
        /// </summary>
        FlashSaleData FlashSale() => player.ShopData.FlashSaleData = new FlashSaleData { StartTime = data.GetCurrentSeverTime() - HelperUtil.flashSaleDay };

        [Fact]
        public void RewardCellsBagWarningAndOkCallsBackBeforeRareDialog()
        {
            UIRewardControl window = Widget<UIRewardControl>("UIReward");
            // With 46 entries, the first reward set opens no dialog, but the second set, which
            // adds a weapon and ten of item 302, opens BagFull.
            FillBag(46);
            window.InitData(new[] { new[] { 2, 30 }, new[] { 1, 5 } });
            Opened();
            string[] seen = null;
            window.InitData(new[] { new[] { 1, 500 }, new[] { 1004, 1 }, new[] { 302, 10 } }, () => seen = Dialogs());
            Assert.True(window.gameObject.activeSelf && window.showAction.enabled);
            UIAwardItemManager[] cells = window.giftBox.GetComponentsInChildren<UIAwardItemManager>();
            Assert.Equal(new[] { "icon_money|itemBg1|500|-100", "icon_ak47|itemBg4|1|0", "icon_mp5|itemBg3|10|100" },
                cells.Select(c => J(c.icon.spriteName, c.bg.spriteName, c.labelNum.text, c.transform.localPosition.x)));
            Opened("BagFull");

            Click(window.okButton);
            Assert.False(window.gameObject.activeSelf);
            Assert.Equal(new[] { "DialogBagFull" }, seen);
            Opened("BagFull", "RareGet");
            window.InitData(new[] { new[] { 1, 5 } });
            Assert.Equal(new[] { 0f }, window.giftBox.GetComponentsInChildren<UIAwardItemManager>().Select(c => c.transform.localPosition.x));
            // Closing through back hides the window without opening any further dialog.
            Click(window.back);
            Assert.False(window.gameObject.activeSelf);
            Opened("BagFull", "RareGet");
            NoErrors();
        }

        VipItem Vip(int day)
        {
            VipItem item = Widget<VipItem>("vip" + day);
            // The button's onClick calls ClickAction, so UIButton.OnClick in the test reaches it.
            item.gameObject.AddComponent<UIButton>().onClick.Add(new EventDelegate(item.ClickAction));
            item.gameObject.SetActive(true);
            item.Set(day);
            return item;
        }

        /// <summary>Which of locked, claimable, claimed is shown.</summary>
        static string State(VipItem v) => Shown(v.undoObj, v.getObj, v.doneObj);

        [Fact]
        public void VipDayStatesAndClickAsksForTheReward()
        {
            VipItem[] days = { Vip(0), Vip(1), Vip(3) };
            // With no VipData, every day shows as locked.
            Assert.All(days, d => Assert.Equal("100", State(d)));
            var vip = player.ShopData.VipData = new VipData { StartTime = 298 * Day + 5 * Hour };
            // Thirty daily flags, with only day 0 claimed.
            for (int i = 0; i < 30; i++) vip.DailyFlag.Add(i == 0);
            // Two 0.3 s frames let the items refresh from the new VIP data.
            Engine.Frames(2, 0.3f);
            Assert.Equal(new[] { "001", "010", "100" }, days.Select(State));
            VipItem v = days[2];
            // Day index 3 is labelled "Day 4" in the third of the four labelDay labels.
            Assert.Equal("Day 4|icon_m1911|itemBg2|itemLight2|5|1", J(v.labelDay[2].text, v.icon.spriteName, v.iconBg.spriteName, v.lightSprite.spriteName, v.labelNum.text, Shown(v.chipObj)));

            // Clicking the claimable day 1 sends one sync request of type Get for index 1.
            days[1].GetComponent<UIButton>().OnClick();
            var request = Sent(1).Single().PlayerInfoUpdateSyncReq.ChangeVipData;
            Assert.Equal("Get|1", J(request.Type, request.Index));
            // The claim is only mirrored locally here; after two frames the item shows as claimed.
            vip.DailyFlag[1] = true;
            Engine.Frames(2, 0.3f);
            Assert.Equal("001", State(days[1]));
            NoErrors();
        }

        FlashSaleItem Flash(int index)
        {
            FlashSaleItem item = Widget<FlashSaleItem>("flash" + index);
            item.buyNow.AddComponent<UIButton>().onClick.Add(new EventDelegate(item.BuyAction));
            item.gameObject.SetActive(true);
            item.Set(index);
            return item;
        }

        /// <summary>
        /// Each award icon's local "x,y" position, joined by '|'.
        /// </summary>
        static string Icons(FlashSaleItem item) => J(item.itemRoot.GetComponentsInChildren<UIAwardItemManager>().Select(a => a.transform.localPosition.x + "," + a.transform.localPosition.y).ToArray());

        [Fact]
        public void FlashSalePricesAwardLayoutsUnpaidPurchaseAndSoldOut()
        {
            Table("Award", Awards);
            // Offers 1 to 3 map to awards 11, 13 and 14 with purchase limits 2, 1 and 1.
            // Set(index) reads the row whose id is index + 1.
            Table("ConcessionalSale", "id,awardID,limitNum\n1,11,2\n2,13,1\n3,14,1\n");
            FlashSaleData flash = FlashSale();
            FlashSaleItem[] offers = { Flash(0), Flash(1), Flash(2) };
            Assert.Equal(new[] { "Worth $4.99 !!|$0.99|10", "Worth $29.99 !!|$4.99|10", "Worth $99.99 !!|$9.99|10" },
                offers.Select(o => J(o.labelOldPrice.text, o.labelNewPrice.text, Shown(o.buyNow, o.soldOut))));
            // One icon sits at the origin. Three icons form one on top and two below, and four
            // icons form a 2×2 grid at ±38.
            Assert.Equal(new[] { "0,0", "0,38|-38,-38|38,-38", "-38,38|38,38|-38,-38|38,-38" }, offers.Select(Icons));
            Assert.Equal("icon_key_silver,2|icon_key_gold,1|icon_m1911,3|icon_mp5,4",
                J(offers[2].itemRoot.GetComponentsInChildren<UIAwardItemManager>().Select(a => a.icon.spriteName + "," + a.labelNum.text).ToArray()));

            // Buying offer 1 asks the store for product_7. The platform logs it as not paid, and
            // no message reaches the server.
            offers[1].buyNow.GetComponent<UIButton>().OnClick();
            Assert.Equal(new[] { "product_7" }, AppStore.requests.Skip(storeStart));
            Assert.Contains("Log: Platform: product_7 not paid", Debug.lines.Skip(logStart));
            Assert.Empty(Sent(0));

            // Offer 3 now points to award 12, whose two icons line up side by side at y 0.
            Table("ConcessionalSale", "id,awardID,limitNum\n1,11,2\n2,13,1\n3,12,1\n");
            flash.PurcahseHistory[3] = 1;
            offers[2].Set(2);
            // With one purchase against a limit of 1, the buy button is hidden and sold out is
            // shown. itemRoot still has four children while Icons finds only two award cells.
            Assert.Equal("01|4|-38,0|38,0", J(Shown(offers[2].buyNow, offers[2].soldOut), offers[2].itemRoot.childCount, Icons(offers[2])));
            // Buying a sold-out offer adds no store request.
            offers[2].BuyAction();
            Assert.Single(AppStore.requests.Skip(storeStart));
            NoErrors();
        }

        ShopSaleItem Sale(ShopItemData goods)
        {
            ShopSaleItem cell = Widget<ShopSaleItem>("sale");
            // Iconbg is not a field, so Wire does not create it; IconBg reads it by name.
            Child(cell.spriteIcon.gameObject, "Iconbg").AddComponent<UISprite>();
            cell.buttonSale.onClick.Add(new EventDelegate(cell.ClickAction));
            cell.gameObject.SetActive(true);
            cell.Set(goods);
            return cell;
        }

        static UISprite IconBg(ShopSaleItem cell) => cell.spriteIcon.transform.Find("Iconbg").GetComponent<UISprite>();

        /// <summary>
        /// Checks only the first three light sprites.
        /// </summary>
        static void Lights(ShopSaleItem cell, Color color) => Assert.All(cell.lightSprite.Take(3), s => Assert.Equal(color, s.color));

        [Fact]
        public void ShopOfferShowsGoodsQualityPricesRemainsDiscountAndOpensBuyUnlessSoldOut()
        {
            ShopSaleItem cell = Sale(new ShopItemData { Id = 1004, Num = 1, PriceType = 0, PriceId = 4, ShopSaleId = 4 });
            Assert.Equal(HelperUtil.GetColor(4), cell.labelName.color);
            Lights(cell, HelperUtil.GetColor(4));
            // A weapon shows only the discount: the icon background, item count, remaining count
            // and sold-out marker stay hidden. The price is 90 against 100, shown as "10%\nOFF".
            Assert.Equal("AK47|icon_ak47|icon_gem|90|100|10%\nOFF|00001", J(cell.labelName.text, cell.spriteIcon.spriteName, cell.spritePrice.spriteName,
                cell.labelPrice.text, cell.labelOldPrice.text, cell.labelDiscount.text, Shown(IconBg(cell), cell.labelItemNum, cell.labelRemainNum, cell.soldOut, cell.labelDiscount)));

            var medkits = new ShopItemData { Id = 101, Num = 5, PriceType = 0, PriceId = 1, ShopSaleId = 1 };
            cell.Set(medkits);
            Lights(cell, Color.white);
            // Five medkits at 400 instead of 500 show the background, count, "remains: 5" and 20%
            // off, and clicking opens ShopBuy.
            Assert.Equal("icon_medkit|itemBg2|400|500|5|remains: 5|20%\nOFF|11101", J(cell.spriteIcon.spriteName, IconBg(cell).spriteName, cell.labelPrice.text, cell.labelOldPrice.text,
                cell.labelItemNum.text, cell.labelRemainNum.text, cell.labelDiscount.text, Shown(IconBg(cell), cell.labelItemNum, cell.labelRemainNum, cell.soldOut, cell.labelDiscount)));
            Assert.Equal(Color.green, cell.labelRemainNum.color);
            cell.buttonSale.OnClick();
            Opened("ShopBuy");
            CloseDialog("ShopBuy", "ButtonBuy");

            (data.SaleShops[1] = new SaleShopData { Id = 1 }).PurcahseHistory[1] = 5;
            cell.Set(medkits);
            // After recording 5 purchases, the count the cell showed as remaining, the remains
            // label hides and sold out shows. The icon fades to alpha 0.4, and clicking opens
            // nothing.
            Assert.Equal("01|0.4", J(Shown(cell.labelRemainNum, cell.soldOut), cell.spriteIcon.alpha));
            cell.buttonSale.OnClick();
            Opened();
            NoErrors();
        }

        TreasureMenu Treasure()
        {
            // Opens the menu by type and then takes the instance the GameManager keeps in menuMap.
            gm.SetActiveMenu(E_MenuType.TreasureMenu);
            return (TreasureMenu)gm.menuMap[E_MenuType.TreasureMenu];
        }

        [Fact]
        public void TreasureDrawsKeysThenCurrencyElseNotEnough()
        {
            Hold(201, 3);
            player.Money = 1500;
            TreasureMenu menu = Treasure();
            // Opening the menu also shows the FakeManager's box.
            Assert.Equal("11", Shown(menu, gm.fakeManager.boxObj));
            Assert.NotNull(menu.fakeTex[1].mainTexture);
            Assert.Equal("3/1|9000|30|270", J(menu.labelArry.Select(l => l.text).ToArray()));
            Assert.Equal("icon_key_silver|icon_money|icon_gem|icon_gem", J(menu.spriteArry.Select(s => s.spriteName).ToArray()));
            Assert.Equal("10", Shown(menu.redPoint[0], menu.redPoint[1]));

            // Three silver keys pay for draw 0. Draw 1 costs 9000 money against 1500 held and
            // opens MoneyInfo. Draw 3 costs 270 gems and becomes affordable once the gems are set
            // to 300.
            menu.buttonArry[0].OnClick();
            menu.buttonArry[1].OnClick();
            player.Gem = 300;
            menu.buttonArry[3].OnClick();
            Msg[] sent = Sent(3);
            var update = sent[1].PlayerInfoUpdateReq.UpdateBootCampMission;
            // Draw 0 sends a treasure request followed by a boot camp mission update with id 10
            // and progress 10; draw 3 sends the second treasure request.
            Assert.Equal("0|10|10|3", J(sent[0].PlayerInfoUpdateSyncReq.GetTreasure.Id, update.Ids.Single(), update.Process, sent[2].PlayerInfoUpdateSyncReq.GetTreasure.Id));
            Assert.Equal(3, Sent(0).Length);
            Opened("MoneyInfo");
            Assert.Equal(new[] { "coinKeyDrawOnce", "goldDrawTenth" }, Analytics.events.Skip(eventStart));
            NoErrors();
        }

        [Fact]
        public void TreasureFullBagHideShowAndRedPoint()
        {
            Hold(201, 3);
            FillBag(50);
            // Entering TopMenu makes it part of what HideMenu and ShowMenu toggle below.
            gm.GetMenu(E_MenuType.TopMenu).OnEnter();
            TreasureMenu menu = Treasure();
            // With 50 bag entries, drawing opens BagFull and sends nothing, while info button 1
            // opens its info dialog.
            menu.buttonArry[0].OnClick();
            menu.infoArry[1].OnClick();
            Opened("BagFull", "OpenTreasureInfo");
            Assert.Empty(Sent(0));

            menu.HideMenu();
            object[] shown = { menu.uiObj, menu.bg, gm.fakeManager.boxObj, gm.menuMap[E_MenuType.TopMenu] };
            Assert.Equal("0000", Shown(shown));
            Hold(202, 10);
            // ShowMenu refreshes the labels, so the ten keys of 202 held since hiding appear as
            // "10/10" and light red point 1.
            menu.ShowMenu();
            Assert.Equal("1111", Shown(shown));
            Assert.Equal("10/1|10/10|1", J(menu.labelArry[2].text, menu.labelArry[3].text, Shown(menu.redPoint[1])));
            gm.SetActiveMenu(E_MenuType.BagEqiupMenu);
            Assert.Equal("00", Shown(menu, gm.fakeManager.boxObj));

            // The treasure red point is off at level 4 and on at level 5 while keys are held. It
            // goes off again once both key counts are zero.
            Func<bool> lit = () => RedPointManager.Instance.IsShowRedPoint(E_RedPointType.Treasure, 0);
            player.PlayerData.Level = 4;
            Assert.False(lit());
            player.PlayerData.Level = 5;
            Assert.True(lit());
            Hold(201, 0);
            Hold(202, 0);
            Assert.False(lit());
        }

        WeaponUpgradeMenu Weapons(E_WeaponType tab)
        {
            gm.SetActiveMenu(E_MenuType.WeaponUpgradeMenu, (int)tab);
            return (WeaponUpgradeMenu)gm.menuMap[E_MenuType.WeaponUpgradeMenu];
        }

        /// <summary>
        /// Only active rows of the scroll view count; inactive pooled rows are skipped.
        /// </summary>
        static WeaponItem[] Rows(WeaponUpgradeMenu menu) => menu.scrollView.singleItemArry.Where(r => r.activeSelf).Select(r => r.GetComponent<WeaponItem>()).ToArray();

        static string Selected(WeaponUpgradeMenu menu) => Shown(Rows(menu).Select(r => r.selectSign).ToArray());

        static GameObject[] Icons(WeaponUpgradeMenu menu) => Enumerable.Range(0, menu.iconRoot.childCount).Select(i => menu.iconRoot.GetChild(i).gameObject).Where(g => g.activeSelf).ToArray();

        [Fact]
        public void WeaponListSortedSelectionBuyAndCraft()
        {
            Table("Weapon", Pistols);
            Own(1003, 2, 0);
            Own(1001, 1, 10);
            WeaponUpgradeMenu menu = Weapons(E_WeaponType.Pistol);
            var header = (WeaponUpgradeHeader)menu.header;
            WeaponItem[] rows = Rows(menu);
            // The list order comes from the menu, not from the table's descending-id order. The
            // first row, MP5 at level 2, starts selected.
            Assert.Equal("MP5|Knife|M1911|AK47", J(rows.Select(r => r.labelName.text).ToArray()));
            Assert.Equal("1000", Selected(menu));
            Assert.Equal("MP5|MP5|9mm|3000|icon_money|Lv.2", J(header.labelName.text, menu.labelName.text, menu.labelBullet.text,
                menu.labelMoney.text, menu.spriteMoney.spriteName, menu.levelRoot.GetComponentsInChildren<LevelItem>().Single().labelLevel.text));
            // For the owned selection, strengthen, its point and the disabled upgrade button show,
            // while upgrade and buy stay hidden.
            Assert.Equal("11100", Shown(menu.buttonStrengthen, menu.stenPoint, menu.buttonUpgradeUnclick, menu.buttonUpgrade, menu.buttonBuy));
            Assert.Equal("18|34|28|22|38", J(menu.infoRoot.GetComponentsInChildren<WeaponDesItem>().Select(d => d.labelValue.text).ToArray()));
            // Three skill icons appear; the first is white and the other two gray. The skill test
            // shows a gray icon with a level-to-unlock text.
            Assert.Equal(new[] { Color.white, Color.gray, Color.gray }, Icons(menu).Select(i => i.GetComponent<UISprite>().color));

            // Selecting the unowned M1911 moves the selection mark and shows the buy button priced
            // at 3000. The craft buttons stay hidden and no skill icons show.
            Click(rows[2].gameObject);
            Assert.Equal("M1911|3000|icon_money", J(header.labelName.text, menu.buyPriceLabel.text, menu.buyPriceIcon.spriteName));
            Assert.Equal("0010", Selected(menu));
            Assert.Equal("11000", Shown(menu.buttonBuy, menu.buttonCompGray, menu.buttonComp, menu.buttonStrengthen, menu.buttonUpgradeUnclick));
            Assert.Empty(Icons(menu));
            menu.buttonBuy.OnClick();
            Assert.Equal("3000", gm.GetComponentsInChildren<DialogBuyWeapon>().Single().label.text);

            // With ten of fragment 301 held, the active craft button replaces the gray one after
            // the row is selected again.
            Hold(301, 10);
            Click(rows[2].gameObject);
            Assert.Equal("10", Shown(menu.buttonComp, menu.buttonCompGray));
            menu.buttonComp.OnClick();
            Engine.Frames(2, 0.2f);
            menu.buttonComp.OnClick();
            var made = Sent(1).Single().PlayerInfoUpdateSyncReq.ChangeWeaponData;
            Assert.Equal("GenWeapon|1002", J(made.Type, made.WeaponId));
            Assert.Single(Sent(0));
            NoErrors();
        }

        [Fact]
        public void UpgradeReasonsUpgradeAndWeaponRedPoint()
        {
            // Appends an upgrade row for weapon 1003 to the shipped WeaponUpgrade.csv; TrimEnd
            // keeps the new row from following a blank line.
            Table("WeaponUpgrade", File.ReadAllText(Path.Combine(Resources.folder, "Csv", "WeaponUpgrade.csv")).TrimEnd() + "\n9,1003,10,1|0,0,30|40|35|30|45,0|0|0|0|0\n");
            Own(1003, 2, 0);
            Func<E_WeaponType, bool> lit = tab => RedPointManager.Instance.IsShowRedPoint(E_RedPointType.Weapon, (int)tab);
            player.PlayerData.Level = 2;
            // The Submachine red point is off at level 2 and on at level 3, while the Assault tab
            // stays off.
            bool closed = lit(E_WeaponType.Submachine);
            player.PlayerData.Level = 3;
            Assert.Equal("False|True|False", J(closed, lit(E_WeaponType.Submachine), lit(E_WeaponType.Assault)));
            WeaponUpgradeMenu menu = Weapons(E_WeaponType.Submachine);
            Action press = () =>
            {
                // Each press first advances one 0.4 s frame, then clicks the disabled upgrade
                // button. That button explains why an upgrade is blocked.
                Engine.Frame(0.4f);
                menu.buttonUpgradeUnclick.OnClick();
            };
            // At strengthen 0 the press opens NeedSten, and its OK button leads on to
            // WeaponStrengthen.
            press();
            Opened("NeedSten");
            CloseDialog("NeedSten", "ButtonOK");
            Opened("WeaponStrengthen");
            CloseDialog("WeaponStrengthen", "ButtonClose");

            data.Weapons[1003].Strengthen = 10;
            Hold(302, 12);
            press();
            // With strengthen 10 and 12 of fragment 302 held, the fragments dialog shows 8 and 64.
            // Holding 20 instead leads to MoneyInfo.
            Assert.Equal("8|64", J(gm.dialogBuyFragments.labelNum.text, gm.dialogBuyFragments.labelPrice.text));
            gm.dialogBuyFragments.CloseAction();
            Hold(302, 20);
            press();
            Opened("MoneyInfo");
            bool none = lit(E_WeaponType.Submachine);
            data.Weapons[1003].Skins.Add(2);
            bool skin = lit(E_WeaponType.Submachine);
            data.Weapons[1003].Skins.Clear();
            player.Money = 3000;
            // The red point is off when upgrading is blocked, and on when a skin is owned or the
            // money reaches 3000.
            Assert.Equal("False|True|True", J(none, skin, lit(E_WeaponType.Submachine)));
            // Marks the menu as passed so it refreshes; the enabled upgrade button then replaces
            // the disabled one and sends an Upgrade request.
            gm.MenuPassed(E_MenuType.WeaponUpgradeMenu, 0, (int)E_WeaponType.Submachine);
            Assert.Equal("10", Shown(menu.buttonUpgrade, menu.buttonUpgradeUnclick));
            menu.buttonUpgrade.OnClick();
            Assert.Equal("Upgrade", Sent(1).Single().PlayerInfoUpdateSyncReq.ChangeWeaponData.Type.ToString());
            // At level 10, after Refresh, a press again leads to MoneyInfo.
            data.Weapons[1003].Level = 10;
            menu.Refresh();
            press();
            Opened("MoneyInfo");
        }

        [Fact]
        public void SkillIconPressStrengthenAndSkin()
        {
            Table("Weapon", Pistols);
            Own(1003, 2, 0);
            data.Weapons[1003].Skins.Add(3);
            WeaponUpgradeMenu menu = Weapons(E_WeaponType.Pistol);
            var header = (WeaponUpgradeHeader)menu.header;
            // An owned skin lights the skin point.
            Assert.True(menu.skinPoint.activeSelf);
            Assert.Equal("skill_steady_aim|skill_extended_mag|skill_piercing", J(Icons(menu).Take(3).Select(i => i.transform.Find("Sprite").GetComponent<UISprite>().spriteName).ToArray()));
            Assert.Equal(Color.gray, Icons(menu)[1].GetComponent<UISprite>().color);
            GameObject icon = Icons(menu)[1];
            // Pressing a skill icon moves iconDes under that icon and fills its name, description
            // and unlock level. Releasing hides it again.
            UIEventListener.Get(icon).onPress(icon, true);
            Assert.Same(icon.transform, menu.iconDes.transform.parent);
            Assert.Equal("Extended Mag|More rounds in each clip|Lv.3 to unlock|1",
                J(menu.iconDes.GetComponentsInChildren<UILabel>().Select(l => l.text).Append(Shown(menu.iconDes)).ToArray()));
            UIEventListener.Get(icon).onPress(icon, false);
            Assert.False(menu.iconDes.activeSelf);

            menu.buttonStrengthen.OnClick();
            // Selecting another row while WeaponStrengthen is open does not bring back the weapon
            // view; it returns only when the dialog closes.
            Click(Rows(menu)[3].gameObject);
            Assert.Equal("10", Shown(header.skinView, header.weaponView));
            CloseDialog("WeaponStrengthen", "ButtonClose");
            Assert.Equal("01", Shown(header.skinView, header.weaponView));
            menu.buttonSkin.OnClick();
            Assert.Equal("10|DialogWeaponSkin", J(Shown(header.skinView, header.weaponView), Dialogs().Single()));
            CloseDialog("WeaponSkin", "ButtonClose");
            Assert.Equal("01", Shown(header.skinView, header.weaponView));
        }

        [Fact]
        public void BagHeaderTabAndFlaggedItemDot()
        {
            Hold(101, 2);
            gm.SetActiveMenu(E_MenuType.BagEqiupMenu);
            ShellMenu menu = gm.menuMap[E_MenuType.BagEqiupMenu];
            var header = (BagEqiupHeader)menu.header;
            Assert.Equal("ICON_zhuangBeiBeiBao|ICON_zhuangBeiFangJu|ICON_zhuangBeiShouQiang|ICON_zhuangBeiDao", J(header.rightTabs.Select(t => t.spriteName).ToArray()));
            // Only the first tab's red point shows while item 101 is held.
            Assert.Equal("1000", Shown(header.RedPoint));
            Click(header.rightTabs[2].gameObject);
            // The tab click sets headerIndex to 2 and keeps both the menu and the header shown.
            Assert.Equal("2|11", J(menu.headerIndex, Shown(menu, header)));
            NoErrors();
        }

        /// <summary>0.6 s, ending on a poll: whether the point (and the pulse) shows.</summary>
        bool Pulse()
        {
            // Three 0.2 s frames, after which the point and the tween must agree.
            Engine.Frames(3, 0.2f);
            bool point = ui.WelfareButton.transform.GetChild(0).gameObject.activeSelf;
            Assert.Equal(point, ui.WelfareButton.GetComponent<TweenAlpha>().enabled);
            return point;
        }

        void BuyAllFlashSale()
        {
            FlashSaleData flash = FlashSale();
            // Each history entry is set to the remaining count read just before it is written,
            // which uses up all three sales.
            for (int i = 1; i <= 3; i++) flash.PurcahseHistory[i] = Global.Get<ShopDataManager>().GetFlashSaleRemain(i);
        }

        [Fact]
        public void WelfarePulsesWhileASaleSignInOrVipRewardWaits()
        {
            ui.WelfareButton.AddComponent<WelfareRedPoint>();
            TweenAlpha pulse = ui.WelfareButton.GetComponent<TweenAlpha>();
            // With no purchases, the available flash sale makes the button pulse.
            Assert.True(Pulse());
            BuyAllFlashSale();
            // The pulse stays on through the next two 0.2 s frames and goes off on the third.
            Engine.Frames(2, 0.2f);
            Assert.True(pulse.enabled);
            Engine.Frame(0.2f);
            Assert.Equal("0|False", J(Shown(ui.WelfareButton.transform.GetChild(0)), pulse.enabled));

            var daily = player.DailyBonusData = new DailyBonusData();
            // Seven sign-in flags with only day 2 claimed give no pulse; clearing it brings the
            // pulse back.
            for (int i = 0; i < 7; i++) daily.DailyBonusFlag.Add(i == 2);
            Assert.False(Pulse());
            daily.DailyBonusFlag[2] = false;
            Assert.True(Pulse());
            daily.DailyBonusFlag[2] = true;
            // A start 2 days 13 hours before the clock makes day 2 current. With only day 3
            // unclaimed there is no pulse; clearing day 2 brings it back.
            var vip = player.ShopData.VipData = new VipData { StartTime = 298 * Day };
            for (int i = 0; i < 30; i++) vip.DailyFlag.Add(i != 3);
            Assert.False(Pulse());
            vip.DailyFlag[2] = false;
            Assert.True(Pulse());
            NoErrors();
        }
    }
}
