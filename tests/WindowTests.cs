/*
 * Exercises UI windows and dialogs against a local GameServer that receives the requests the
 * client sends. Each test gets a fresh instance: the constructor resets the engine, connects the
 * host to the server and builds a UiRoot with GameManager and EventManager children, while field
 * initializers snapshot the stored settings and the device notification flag, which Dispose writes
 * back. Dialogs are registered as hidden prefabs under resource paths, then opened through
 * GameManager and found among its children. Windows are built hidden with their widget fields
 * wired by hand, then shown. Assertions read widget texts, sprite names and active states, and the
 * protobuf messages that Sent parses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using _Scripts;
using _Scripts.Components.Actor;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.SceneController;
using _Scripts.UI;
using _Scripts.UI._UIBase;
using Example;
using Services;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Windows built hidden in the scene, dialogs as prefabs; opened and clicked as the game does.</summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// The host connects to this server in the constructor, and Sent reads what it has
        /// received, so every request a test triggers is counted here.
        /// </summary>
        readonly GameServer server = new GameServer(0, Host.Describe);
        /// <summary>
        /// Field initializers run before the constructor body, so these three capture the settings
        /// as they were before Engine.Reset and before any test changes them; Dispose restores them
        /// so one test's toggles cannot carry into the next.
        /// </summary>
        readonly bool[] flags = Stored();
        readonly int[] levels = { LocalDataManager.graphicLevel, LocalDataManager.frameRateLevel };
        readonly bool notify = DeviceNotifications.enabled;
        /// <summary>
        /// Taken from Global after the reset in the constructor, so it is the same data the windows
        /// under test read.
        /// </summary>
        readonly DataManager data;
        readonly UiRoot ui;
        readonly GameManager gm;

        public WindowTests()
        {
            Engine.Reset();
            // Points the client at this test's server port, so requests from the windows reach the
            // server that Sent reads.
            Host.Start(server.Port);
            data = Global.Get<DataManager>();
            ui = new GameObject("UiRoot").AddComponent<UiRoot>();
            // gm is both the test's handle and UiRoot's gameManager; dialogs opened through it
            // become its children, which Opened lists by name.
            gm = ui.gameManager = Child<GameManager>(ui, "GameManager");
            ui.eventManager = Child<EventManager>(ui, "EventManager");
            ui.WelfareButton = Child<UISprite>(ui, "WelfareButton").gameObject;
            // The three notices are registered as bare hidden sprites, because tests only check
            // which one was opened, by its clone name, not its contents.
            foreach (string notice in new[] { "DialogMoneyInfo", "DialogGemInfo", "DialogNotEnoughItem" })
                Resources.Register("prefabs/ui/dialog/" + notice, Hidden<UISprite>(notice).gameObject);
        }

        public void Dispose()
        {
            // The engine is reset before the server is disposed and the stored settings are
            // restored.
            Engine.Reset();
            server.Dispose();
            Store(flags, levels[0], levels[1]);
            DeviceNotifications.enabled = notify;
        }

        /// <summary>
        /// The GameObject is deactivated before the component is added, so the window stays hidden
        /// until its Show activates it, as the hint test asserts.
        /// </summary>
        static T Hidden<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            go.SetActive(false);
            return go.AddComponent<T>();
        }

        /// <summary>
        /// The name matters: Click finds a dialog's buttons by this name under its transform.
        /// </summary>
        static T Child<T>(Component parent, string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go.AddComponent<T>();
        }

        /// <summary>A click on the dialog's button of that name, wired in its prefab.</summary>
        static void Click(Component dialog, string button) => dialog.transform.Find(button).GetComponent<UIButton>().OnClick();

        /// <summary>
        /// Children are named name plus index, for example step0, step1 and step2 for a count of 3,
        /// so siblings stay distinct.
        /// </summary>
        static List<T> Children<T>(Component parent, string name, int count) where T : Component =>
            Enumerable.Range(0, count).Select(i => Child<T>(parent, name + i)).ToList();

        /// <summary>
        /// Fires press-down and then release, as a tap would.
        /// </summary>
        static void Press(GameObject go)
        {
            UIEventListener.Get(go).onPress(go, true);
            UIEventListener.Get(go).onPress(go, false);
        }

        /// <summary>
        /// WaitFor returns every message received so far, not only new ones, once at least count
        /// have arrived: after one FlushSubMission, Sent(2) returns both requests.
        /// </summary>
        Msg[] Sent(int count)
        {
            // With a count of 0 there is nothing to wait for, so the 150 ms sleep gives any stray
            // request time to arrive before the caller checks the total.
            if (count == 0) System.Threading.Thread.Sleep(150);
            return server.WaitFor(count).Select(Msg.Parser.ParseFrom).ToArray();
        }

        /// <summary>
        /// Opened dialogs carry Unity's (Clone) suffix, and dialogs that closed themselves no
        /// longer appear.
        /// </summary>
        string[] Opened() =>
            Enumerable.Range(0, gm.transform.childCount).Select(i => gm.transform.GetChild(i).gameObject.name).ToArray();

        /// <summary>
        /// Windows read the player's camp, hp and name from the actor this creates, so it must
        /// exist before their Show.
        /// </summary>
        static MyPlayerActor Player(int camp, int hp = 100)
        {
            var player = new GameObject("me").AddComponent<MyPlayerActor>();
            player.InitActor(new ActorData { CampId = camp, Hp = hp, MaxHp = 100, PlayerData = new PlayerData { Name = "Rook" } });
            return player;
        }

        [Fact]
        public void HintWindowShowsTheTaskLimitHint()
        {
            var hint = Hidden<UIHintWindow>("UIHintWindow");
            hint.hintLabel = Child<UILabel>(hint, "label");
            hint.Show(UIHintWindow.HintType.maxSubMissionNum);
            Assert.True(hint.gameObject.activeSelf);
            Assert.StartsWith("The number of your current tasks has reached the maximum.", hint.hintLabel.text);
        }

        [Fact]
        public void RefreshTaskButtonSendsFlushSubMissionOncePerClickAndHides()
        {
            var window = Hidden<UIRefreshSubMissionWindow>("UIRefreshSubMissionWindow");
            GameObject button = window.updateButton = Child<UISprite>(window, "updateButton").gameObject;
            // Show activates the window, and the click must then send one request and hide it
            // again.
            window.Show();
            UIEventListener.Get(button).onClick(button);
            Assert.NotNull(Sent(1).Single().PlayerInfoUpdateReq.FlushSubMission);
            Assert.False(window.gameObject.activeSelf);
            window.Show();
            UIEventListener.Get(button).onClick(button);
            Assert.Equal(2, Sent(2).Length);
            // Sent(0) still returning 2 shows that the second Show did not add a second click
            // handler.
            Assert.Equal(2, Sent(0).Length); // one subscription: one request a click
        }

        /// <summary>
        /// Goes through ResourceManager.getUIDialog with the registered name, then instantiates and
        /// activates the clone itself; the returned component belongs to the clone, not the prefab.
        /// </summary>
        DialogBanInfo BanDialog()
        {
            var prefab = Hidden<DialogBanInfo>("DialogBanInfo");
            prefab.labelInfo = Child<UILabel>(prefab, "labelInfo");
            Resources.Register("prefabs/ui/dialog/DialogBanInfo", prefab.gameObject);
            var dialog = (GameObject)UnityEngine.Object.Instantiate(Global.Get<ResourceManager>().getUIDialog("DialogBanInfo"));
            dialog.SetActive(true);
            return dialog.GetComponent<DialogBanInfo>();
        }

        [Fact]
        public void BanDialogShowsTheBanInDaysAndCloses()
        {
            DialogBanInfo ban = BanDialog();
            // Set takes milliseconds: 95 × 3,600,000 ms is 95 hours, above 48, and 95 / 24 = 3.96
            // shows as 3 day, so whole days are truncated.
            ban.Set(95L * 3600000);
            Assert.Equal("Your account has been suspended for 3 day until date due to suspicious cheating conduct.", ban.labelInfo.text);
            ban.CloseAction();
            // Unity's overloaded equality makes a destroyed object compare equal to null, so this
            // shows that CloseAction destroyed the dialog.
            Assert.True(ban == null);
        }

        [Fact]
        public void BanTimeIsInDaysAbove48HoursElseInHoursRoundedUp()
        {
            DialogBanInfo ban = BanDialog();
            // Worked cases: 0 ms shows 1 hour, 5,400,000 ms (1.5 h) shows 2, an exact 23 h shows
            // 24 and 30 h shows 31, so whole hours plus one; at 48 h plus 1 ms the text switches
            // to days and shows 2.
            var shown = new Dictionary<long, string> { [0] = "1 hour", [5400000] = "2 hour", [23L * 3600000] = "24 hour", [30L * 3600000] = "31 hour", [48L * 3600000 + 1] = "2 day" };
            foreach (var pair in shown)
            {
                ban.Set(pair.Key);
                Assert.Contains("suspended for " + pair.Value + " until", ban.labelInfo.text);
            }
        }

        [Fact]
        public void BuyWeaponDialogShowsThePriceAndBuysOrOpensTheNoticeThenCloses()
        {
            var prefab = Hidden<DialogBuyWeapon>("DialogBuyWeapon");
            (prefab.spriteIcon, prefab.money, prefab.label) = (Child<UISprite>(prefab, "icon"), Child<UISprite>(prefab, "money"), Child<UILabel>(prefab, "price"));
            // The buy button is wired to the prefab's Buy before the prefab is registered; Click
            // then invokes it on the opened clone.
            Child<UIButton>(prefab, "buy").onClick.Add(new EventDelegate(prefab.Buy));
            Resources.Register("prefabs/ui/dialog/DialogBuyWeapon", prefab.gameObject);
            data.PlayerInfo.Gem = 200;
            // With 200 gems, weapon 1003 shows a gem price of 200 and the purchase goes through.
            gm.ShowDialogBuyWeapon(1003);
            var dialog = gm.GetComponentsInChildren<DialogBuyWeapon>().Single();
            Assert.Equal(new[] { "icon_mp5", "icon_gem", "200" }, new[] { dialog.spriteIcon.spriteName, dialog.money.spriteName, dialog.label.text });
            Assert.True(dialog.spriteIcon.pixelPerfect);
            Click(dialog, "buy");
            // A successful buy closes the dialog and sends exactly one sync request naming the
            // weapon.
            Assert.True(dialog == null);
            var change = Sent(1).Single().PlayerInfoUpdateSyncReq.ChangeWeaponData;
            Assert.Equal(("BuyWeaponData", 1003), (change.Type.ToString(), change.WeaponId));

            // The second weapon's buy sends nothing and opens the gem notice instead; Sent(0)
            // still counting one message is the first purchase.
            gm.ShowDialogBuyWeapon(1004);
            dialog = gm.GetComponentsInChildren<DialogBuyWeapon>().Single();
            Click(dialog, "buy");
            Assert.True(dialog == null);
            // Only the notice is left under GameManager, since the buy dialog closed itself.
            Assert.Equal(new[] { "DialogGemInfo(Clone)" }, Opened());
            Assert.Single(Sent(0));
        }

        [Fact]
        public void NotEnoughNoticeIsChosenByTheMissingGoods()
        {
            // A shortfall given as money ItemData opens the money notice, while the int array form
            // opens the item notice; each opens as its own child.
            gm.ShowNotEnough(new ItemData { Id = GoodsDataManager.MoneyId, Num = 10 });
            gm.ShowNotEnough(new[] { 301, 5 });
            Assert.Equal(new[] { "DialogMoneyInfo(Clone)", "DialogNotEnoughItem(Clone)" }, Opened());
        }

        [Fact]
        public void BuyFragmentsDialogPricesTheCountBuysOrWarnsAndOpensTheShop()
        {
            var prefab = Hidden<DialogBuyFragments>("DialogBuyFragments");
            (prefab.labelInfo, prefab.labelPrice, prefab.labelNum) = (Child<UILabel>(prefab, "info"), Child<UILabel>(prefab, "price"), Child<UILabel>(prefab, "num"));
            (prefab.spritePrice, prefab.spriteIcon, prefab.spriteBg) = (Child<UISprite>(prefab, "currency"), Child<UISprite>(prefab, "icon"), Child<UISprite>(prefab, "bg"));
            prefab.chipObj = Child<UISprite>(prefab, "chip").gameObject;
            prefab.chipObj.SetActive(false);
            Child<UIButton>(prefab, "buy").onClick.Add(new EventDelegate(prefab.BuyAction));
            Child<UIButton>(prefab, "shop").onClick.Add(new EventDelegate(prefab.ShopAction));
            Resources.Register("prefabs/ui/dialog/DialogBuyFragments", prefab.gameObject);
            Resources.Register("prefabs/ui/menu/ShopNewMenu", Hidden<ShellMenu>("ShopNewMenu").gameObject);

            // Four fragments are priced at 20 gems, so 19 is one short.
            data.PlayerInfo.Gem = 19;
            gm.ShowDialogBuyFragments(301, 4);
            var dialog = gm.GetComponentsInChildren<DialogBuyFragments>().Single();
            // GameManager keeps a reference to the open fragments dialog until a successful buy
            // clears it.
            Assert.Same(dialog, gm.dialogBuyFragments);
            Assert.Equal(new[] { "Buy the missing 4 fragments ?", "20", "4" }, new[] { dialog.labelInfo.text, dialog.labelPrice.text, dialog.labelNum.text });
            Assert.Equal(new[] { "icon_gem", "icon_m1911", "itemBg2" }, new[] { dialog.spritePrice.spriteName, dialog.spriteIcon.spriteName, dialog.spriteBg.spriteName });
            Assert.True(dialog.chipObj.activeSelf);

            // Buying while short opens the gem notice but keeps the fragments dialog open.
            Click(dialog, "buy");
            Assert.Contains("DialogGemInfo(Clone)", Opened());
            // The shop button opens ShopNewMenu on header 1 and leaves the dialog open and still
            // referenced.
            Click(dialog, "shop");
            ShellMenu shop = gm.menuMap[E_MenuType.ShopNewMenu];
            Assert.Equal((true, 1), (shop.gameObject.activeInHierarchy, shop.headerIndex));
            Assert.Same(dialog, gm.dialogBuyFragments);
            Assert.Empty(Sent(0));

            // At exactly the price of 20, buy sends ChangeItemData for item 301 × 4, closes the
            // dialog and clears gm's reference.
            data.PlayerInfo.Gem = 20;
            Click(dialog, "buy");
            ItemData bought = Sent(1).Single().PlayerInfoUpdateSyncReq.ChangeItemData.ItemData;
            Assert.Equal((301, 4), (bought.Id, bought.Num));
            Assert.True(dialog == null);
            Assert.Null(gm.dialogBuyFragments);
        }

        [Theory]
        [InlineData(HelperUtil.CampB, "Liberty League", "ICON_zhenRong_1", "UI_zhengYing2")]
        [InlineData(1, "Souland Mafia", "ICON_zhenRong_2", "UI_zhengYing1")]
        public void CampWindowShowsTheLookOfThePlayersCamp(int camp, string name, string icon, string sign)
        {
            // Show reads the camp from the actor created here.
            Player(camp);
            var w = Hidden<UIChoosedCampWindow>("UIChoosedCampWindow");
            (w.campLabel, w.campSprite, w.campBgSign) = (Child<UILabel>(w, "label"), Child<UISprite>(w, "camp"), Child<UISprite>(w, "sign"));
            (w.render, w.ziyouminMaterial, w.heishoudangMaterial) = (Child<MeshRenderer>(w, "model"), new Material((Shader)null), new Material((Shader)null));
            w.Show();
            Material look = camp == HelperUtil.CampB ? w.ziyouminMaterial : w.heishoudangMaterial;
            Assert.Equal(($"Welcome to be a new member of {name}!", icon, sign, look), (w.campLabel.text, w.campSprite.spriteName, w.campBgSign.spriteName, w.render.sharedMaterial));
        }

        /// <summary>
        /// Builds three award-step labels, three rank-tier labels and three leaderboard rows, each
        /// with name and score labels; the player's camp, the DynamicRoot leaderboard and the
        /// current event id must all be set before Show reads them.
        /// </summary>
        UIEventDetailWindow EventWindow(int camp, int eventId, EventLeaderboard board)
        {
            Player(camp);
            new GameObject("DynamicRoot").AddComponent<DynamicRoot>().Leaderboard = board;
            ui.eventManager.currentEventId = eventId;
            var w = Hidden<UIEventDetailWindow>("UIEventDetailWindow");
            (w.eventNameLabel, w.eventTexLabel, w.eventSign) = (Child<UILabel>(w, "name"), Child<UILabel>(w, "text"), Child<UISprite>(w, "sign"));
            (w.awardScoreStep, w.rankAwardScoreStep) = (Children<UILabel>(w, "step", 3), Children<UILabel>(w, "tier", 3));
            w.rankContainer = Children<UIWidget>(w, "row", 3);
            w.rankName = w.rankContainer.Select(row => Child<UILabel>(row, "name")).ToList();
            w.rankScore = w.rankContainer.Select(row => Child<UILabel>(row, "score")).ToList();
            (w.myRankLabel, w.myNameLabel, w.myScoreLabel) = (Child<UILabel>(w, "myRank"), Child<UILabel>(w, "myName"), Child<UILabel>(w, "myScore"));
            w.Show();
            return w;
        }

        /// <summary>
        /// Flattens in argument order, so Texts(a, b) lists all of a's texts and then b's.
        /// </summary>
        static string[] Texts(params IEnumerable<UILabel>[] labels) =>
            labels.SelectMany(l => l).Select(l => l.text).ToArray();

        [Fact]
        public void EventWindowShowsTheSceneEventForTheCampAndTheLeaderboard()
        {
            // The player's event is looked up by the current scene, so scene 3 gives a score of
            // 321, not scene 4's 999.
            data.PlayerInfo.CurrentSceneId = 3;
            data.PlayerInfo.Events.Add(3, new PrivateSceneEvent { Id = 2, Score = 321 });
            data.PlayerInfo.Events.Add(4, new PrivateSceneEvent { Id = 2, Score = 999 });
            var board = new EventLeaderboard { Records = { new EventLeaderboard.Types.Record { Name = "Ace", Score = 900 }, new EventLeaderboard.Types.Record { Name = "Bo", Score = 700 } } };
            UIEventDetailWindow w = EventWindow(HelperUtil.CampB, 2, board);
            Assert.Equal(new[] { "event_cargo", "Cargo Raid", "Steal the cargo" }, new[] { w.eventSign.spriteName, w.eventNameLabel.text, w.eventTexLabel.text });
            Assert.Equal(new[] { "150", "400", "800", "1-3", "4-20", "" }, Texts(w.awardScoreStep, w.rankAwardScoreStep));
            // Two records fill two of the three rows; the spare row gets empty texts and alpha 0.
            Assert.Equal(new[] { "Ace", "Bo", "", "900", "700", "" }, Texts(w.rankName, w.rankScore));
            Assert.Equal(new[] { 1f, 1f, 0f }, w.rankContainer.Select(r => r.alpha));
            // This leaderboard has no Rank set, and the rank label shows X.
            Assert.Equal(new[] { "X", "Rook", "321" }, Texts(new[] { w.myRankLabel, w.myNameLabel, w.myScoreLabel }));
        }

        [Fact]
        public void EventWindowTakesCampASideAndRankAndKeepsItsTextWithoutData()
        {
            // Rank 7 with no records hides every row and shows rank 7, and the score reads 0
            // because no scene event is stored.
            UIEventDetailWindow w = EventWindow(1, 1, new EventLeaderboard { Rank = 7 });
            Assert.Equal("Hold the cell block", w.eventTexLabel.text);
            Assert.Equal(new[] { "100", "300", "600", "1-1", "2-10", "11-50" }, Texts(w.awardScoreStep, w.rankAwardScoreStep));
            Assert.Equal(new[] { "7", "Rook", "0" }, Texts(new[] { w.myRankLabel, w.myNameLabel, w.myScoreLabel }));
            Assert.All(w.rankContainer, r => Assert.Equal(0f, r.alpha));

            // With no leaderboard, Show hides the rows again but leaves the rank and name texts as
            // they were.
            DynamicRoot.Get().Leaderboard = null;
            (w.rankContainer[0].alpha, w.myNameLabel.text) = (1, "old");
            w.Show();
            Assert.Equal((0f, "7", "old"), (w.rankContainer[0].alpha, w.myRankLabel.text, w.myNameLabel.text));
            (ui.eventManager.currentEventId, w.eventNameLabel.text, w.rankContainer[0].alpha) = (0, "old", 1);
            w.Show();
            Assert.Equal((1f, "old"), (w.rankContainer[0].alpha, w.eventNameLabel.text));
        }

        /// <summary>
        /// Returns the button object and its on and off child sprites, in the same order as
        /// UISettingWindow's tuple of fields.
        /// </summary>
        static (GameObject, UISprite, UISprite) Toggle(Component window, string name)
        {
            UISprite button = Child<UISprite>(window, name);
            return (button.gameObject, Child<UISprite>(button, "on"), Child<UISprite>(button, "off"));
        }

        /// <summary>
        /// Each button's index is the level it applies, from 0 to 2, matching its position in the
        /// list.
        /// </summary>
        static List<UIButtonOpenOff> Levels(Component window, string name)
        {
            List<UIButtonOpenOff> buttons = Children<UIButtonOpenOff>(window, name, 3);
            for (int i = 0; i < 3; i++)
                (buttons[i].index, buttons[i].selectSign) = (i, Child<UISprite>(buttons[i], "select").gameObject);
            return buttons;
        }

        static UISettingWindow SettingWindow()
        {
            var w = Hidden<UISettingWindow>("UISettingWindow");
            (w.musicButton, w.musicOnSpirite, w.musicOffSprite) = Toggle(w, "music");
            (w.soundButton, w.soundOnSpirite, w.soundOffSprite) = Toggle(w, "sound");
            (w.vibratingButton, w.vibratingOnSpirite, w.vibratingOffSprite) = Toggle(w, "vibrating");
            (w.notificationButton, w.notificationOnSpirite, w.notificationOffSprite) = Toggle(w, "notification");
            (w.autoRecoveryButton, w.autoRecoveryOnSpirite, w.autoRecoveryOffSprite) = Toggle(w, "autoRecovery");
            (w.Graphics_buttons, w.FrameRate_buttons) = (Levels(w, "graphics"), Levels(w, "fps"));
            w.sightProcess = new List<USightProcessManager>();
            w.Show();
            return w;
        }

        /// <summary>Toggles: music, sound, vibration, notification, auto-heal.</summary>
        static void Store(bool[] f, int graphics, int fps)
        {
            (LocalDataManager.isMusicOpen, LocalDataManager.isSoundOpen, LocalDataManager.vibrating) = (f[0], f[1], f[2]);
            (LocalDataManager.notification, LocalDataManager.isAutoUseDrug) = (f[3], f[4]);
            (LocalDataManager.graphicLevel, LocalDataManager.frameRateLevel) = (graphics, fps);
        }

        static bool[] Stored() =>
            new[] { LocalDataManager.isMusicOpen, LocalDataManager.isSoundOpen, LocalDataManager.vibrating, LocalDataManager.notification, LocalDataManager.isAutoUseDrug };

        /// <summary>
        /// Asserts that each toggle shows exactly one of its on and off sprites, then returns the
        /// on states in Stored's order.
        /// </summary>
        static bool[] Sprites(UISettingWindow w)
        {
            var on = new[] { w.musicOnSpirite, w.soundOnSpirite, w.vibratingOnSpirite, w.notificationOnSpirite, w.autoRecoveryOnSpirite };
            var off = new[] { w.musicOffSprite, w.soundOffSprite, w.vibratingOffSprite, w.notificationOffSprite, w.autoRecoveryOffSprite };
            Assert.All(on.Zip(off), p => Assert.NotEqual(p.First.enabled, p.Second.enabled));
            return on.Select(s => s.enabled).ToArray();
        }

        static bool[] Selected(List<UIButtonOpenOff> buttons) =>
            buttons.Select(b => b.selectSign.activeSelf).ToArray();

        [Fact]
        public void SettingTogglesFlipTheirSettingsAndSpritesAndLevelButtonsApply()
        {
            Resources.Register("prefabs/audio/bgm_main", new AudioClip { name = "bgm_main" });
            // Starting flags: music off, sound, vibration and notifications on, auto-heal off;
            // both levels at 1.
            Store(new[] { false, true, true, true, false }, 1, 1);
            // Hp 49 of 100, with two medkits of the held id 101, so switching auto-heal on should
            // use one straight away.
            Player(1, hp: 49);
            data.PlayerInfo.PlayerData.BagData.MedicalItemId = 101;
            data.PlayerInfo.InventoryData.Items.Add(101, new ItemData { Id = 101, Num = 2 });
            UISettingWindow w = SettingWindow();
            Engine.Frame();

            foreach (GameObject button in new[] { w.musicButton, w.soundButton, w.vibratingButton, w.notificationButton, w.autoRecoveryButton })
                Press(button);
            // Each press flips its flag, so the expected array is the starting one inverted.
            Assert.Equal(new[] { true, false, false, false, true }, Stored());
            Assert.Equal(Stored(), Sprites(w));
            Assert.False(DeviceNotifications.enabled);
            // Turning music on plays the looping source on Global's object, with bgm_main at
            // volume 0.5.
            AudioSource music = Global.GetInstance().gameObject.GetComponents<AudioSource>().Single(s => s.loop);
            Assert.Equal((true, "bgm_main", 0.5f), (music.isPlaying, music.clip.name, music.volume));
            // Auto-heal switched on at 49 hp uses one medkit at once.
            ChangeItemData use = Sent(1).Single().PlayerInfoUpdateReq.ChangeItemData;
            Assert.Equal(("UseItemData", 101, 1), (use.Type.ToString(), use.ItemData.Id, use.ItemData.Num));

            // Graphics level 0 sets lodBias to 1 and turns fog off, and only the pressed button
            // shows its select sign.
            Press(w.Graphics_buttons[0].gameObject);
            Assert.Equal((0, 1f, false), (LocalDataManager.graphicLevel, QualitySettings.lodBias, RenderSettings.fog));
            Assert.Equal(new[] { true, false, false }, Selected(w.Graphics_buttons));
            // Frame-rate level 2 targets 60 fps.
            Press(w.FrameRate_buttons[2].gameObject);
            Assert.Equal((2, 60), (LocalDataManager.frameRateLevel, Application.targetFrameRate));
            Assert.Equal(new[] { false, false, true }, Selected(w.FrameRate_buttons));

            // A second music press stops the loop and shows the off sprite.
            Press(w.musicButton);
            Assert.Equal((false, true), (music.isPlaying, w.musicOffSprite.enabled));
        }

        [Fact]
        public void SettingWindowWakesWithTheStoredSettingsAndLevels()
        {
            Store(new[] { true, false, true, false, true }, 2, 0);
            UISettingWindow w = SettingWindow();
            // The toggle sprites match the stored flags right after Show, without a frame.
            Assert.Equal(Stored(), Sprites(w));
            Engine.Frame();
            // After one frame, graphics level 2 selects the third button and frame-rate level 0
            // selects the first.
            Assert.Equal(new[] { false, false, true, true, false, false }, Selected(w.Graphics_buttons).Concat(Selected(w.FrameRate_buttons)));
        }

        [Fact]
        public void AutoHealUsesNoMedkitWhenOffNotHeldAtHalfHpOrDead()
        {
            // Each call below lacks one condition: auto-heal off, then no medkit in the inventory,
            // then hp 50 of 100, exactly half, then a dead actor; none may send a use request.
            MyPlayerActor player = Player(1, hp: 49);
            data.PlayerInfo.PlayerData.BagData.MedicalItemId = 101;
            LocalDataManager.isAutoUseDrug = false;
            player.testAutoUseDrug();
            LocalDataManager.isAutoUseDrug = true;
            player.testAutoUseDrug();
            data.PlayerInfo.InventoryData.Items.Add(101, new ItemData { Id = 101, Num = 1 });
            // InitActor is called again on the same actor only to change its hp and death state.
            player.InitActor(new ActorData { Hp = 50, MaxHp = 100 });
            player.testAutoUseDrug();
            player.InitActor(new ActorData { Hp = 10, MaxHp = 100, IsDead = true });
            player.testAutoUseDrug();
            Assert.Empty(Sent(0));
        }
    }
}
