/*
 * Starts the host against a GameServer on its own port, calls the player's managers, then reads
 * what the server received and parses each payload as a protobuf Msg. It also checks platform
 * billing, the goods and weapon rules that read the player's data, and TimerScheduler callbacks
 * driven by engine frames. The constructor starts the host for each test, and Dispose resets the
 * engine and disposes the server afterwards, so each test sees only its own messages.
 */
using System;
using System.Linq;
using _Scripts;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.UI._UIBase;
using Example;
using PeldeRia.TimerUtil;
using Services;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The player's data managers and their requests, which reach the game server stand-in.</summary>
    public class ServerLinkTests : IDisposable
    {
        /// <summary>
        /// The server is created first so that its Port can be handed to Host.Start in the
        /// constructor.
        /// </summary>
        readonly GameServer server = new GameServer(0, Host.Describe);
        readonly DataManager data;

        public ServerLinkTests()
        {
            Engine.Reset();
            Host.Start(server.Port);
            // Fetched after Host.Start, so it is the DataManager the started host holds.
            data = Global.Get<DataManager>();
        }

        public void Dispose()
        {
            // The engine is reset before the server is disposed.
            Engine.Reset();
            server.Dispose();
        }

        [Fact]
        public void EachActionReachesTheGameServerAsItsMessage()
        {
            Global.Get<UploaderManager>().sendAddTreasure(2);
            Global.Get<UploaderManager>().sendBootCampMissionUpdate(8, 10);
            Global.Get<UploaderManager>().sendSubMissionInit();
            Global.Get<UploaderManager>().getVipReward(4);
            Global.Get<WeaponDataManager>().GenWeapon(1002);
            Global.Get<WeaponDataManager>().UpgradeWeapon(1003);
            Global.Get<WeaponDataManager>().BuyWeapon(1004);
            Global.Get<ItemDataManager>().BuyItem(new ItemData { Id = 301, Num = 18 });

            // Waits for eight payloads. Their Index values run 1 to 8 in the order the calls were
            // made, which is what ties each message below to its call.
            Msg[] msgs = server.WaitFor(8).Select(Msg.Parser.ParseFrom).ToArray();
            Assert.Equal(Enumerable.Range(1, 8).Select(i => (long)i), msgs.Select(m => m.Index));
            Assert.Equal(2, msgs[0].PlayerInfoUpdateSyncReq.GetTreasure.Id);
            // The boot camp call (8, 10) becomes Ids [8] and Process 10.
            Assert.Equal(new[] { 8 }, msgs[1].PlayerInfoUpdateReq.UpdateBootCampMission.Ids);
            Assert.Equal(10, msgs[1].PlayerInfoUpdateReq.UpdateBootCampMission.Process);
            Assert.NotNull(msgs[2].PlayerInfoUpdateReq.FlushSubMission);
            Assert.Equal(4, msgs[3].PlayerInfoUpdateSyncReq.ChangeVipData.Index);
            Assert.Equal(PlayerInfoUpdateSyncReq.Types.ChangeVipData.Types.Type.Get, msgs[3].PlayerInfoUpdateSyncReq.ChangeVipData.Type);
            var weaponTypes = new[] { PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type.GenWeapon, PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type.Upgrade, PlayerInfoUpdateSyncReq.Types.ChangeWeaponData.Types.Type.BuyWeaponData };
            // The three weapon calls map, in order, to GenWeapon, Upgrade and BuyWeaponData.
            Assert.Equal(weaponTypes, msgs.Skip(4).Take(3).Select(m => m.PlayerInfoUpdateSyncReq.ChangeWeaponData.Type));
            Assert.Equal(new[] { 1002, 1003, 1004 }, msgs.Skip(4).Take(3).Select(m => m.PlayerInfoUpdateSyncReq.ChangeWeaponData.WeaponId));
            Assert.Equal(ChangeItemData.Types.Type.BuyItemData, msgs[7].PlayerInfoUpdateSyncReq.ChangeItemData.Type);
            Assert.Equal(18, msgs[7].PlayerInfoUpdateSyncReq.ChangeItemData.ItemData.Num);
        }

        [Fact]
        public void BillingComesBackUnpaidAndOnlyAPaidPurchaseIsSent()
        {
            // Product 6 is requested from the store as "product_6"; it comes back unpaid, is
            // logged, and nothing reaches the server.
            Platform.Billing(6);
            Assert.Equal("product_6", AppStore.requests.Last());
            Assert.Contains("Log: Platform: product_6 not paid", Debug.lines);
            // The paid flag is put back in finally so later tests see unpaid purchases again.
            AppStore.paidForTest = true;
            try
            {
                Platform.Billing(7);
            }
            finally
            {
                AppStore.paidForTest = false;
            }
            // Single() shows that only the paid purchase, product_7, reached the server.
            Assert.Equal("product_7", Msg.Parser.ParseFrom(server.WaitFor(1).Single()).PurchaseReq.ProductId);
        }

        [Fact]
        public void GoodsAndWeaponChecksFollowThePlayersDataAndTheTables()
        {
            // The checks below read PlayerInfo directly, so they can be changed in place.
            PlayerInfo info = data.PlayerInfo;
            info.Money = 1000;
            info.Gem = 7;
            info.InventoryData.Items.Add(301, new ItemData { Id = 301, Num = 9 });
            var goods = Global.Get<GoodsDataManager>();
            // Id 1 reads Money, id 2 reads Gem, and other ids read the inventory; an id that is
            // not held gives 0.
            Assert.Equal(1000, goods.GetGoodsNumById(1));
            Assert.Equal(7, goods.GetGoodsNumById(2));
            Assert.Equal(9, goods.GetGoodsNumById(301));
            Assert.Equal(0, goods.GetGoodsNumById(1003));
            Assert.True(goods.IsEnough(new ItemData { Id = 2, Num = 7 }));
            Assert.False(goods.IsEnough(new[] { 1, 1001 }));

            var weapons = Global.Get<WeaponDataManager>();
            // 9 of item 301 is not enough to make weapon 1002; 10 is.
            Assert.False(weapons.CanGen(1002));
            info.InventoryData.Items[301].Num = 10;
            Assert.True(weapons.CanGen(1002));
            info.InventoryData.Weapons.Add(1002, new WeaponData { Id = 1002, Num = 1, Level = 1, Strengthen = 9 });
            // Once the weapon is owned, it can no longer be made.
            Assert.False(weapons.CanGen(1002));
            Assert.True(weapons.CanSten(1002));
            Assert.False(weapons.CanUpgrade(1002));
            // data.Weapons reaches the same WeaponData that was added to the inventory. At
            // Strengthen 10 the weapon can no longer be strengthened but can be upgraded.
            data.Weapons[1002].Strengthen = 10;
            Assert.False(weapons.CanSten(1002));
            Assert.True(weapons.CanUpgrade(1002));
            info.Money = 999;
            // Money 999 is too little to upgrade, while 1000 was enough.
            Assert.False(weapons.CanUpgrade(1002));
            // Level 1 with Strengthen 10 gives 110.
            Assert.Equal(110, weapons.GetWeaponAllLevel(1002));

            info.PlayerData.Level = 4;
            // At player level 4 the Treasure screen is still closed, while WeaponUpGrade is open.
            Assert.False(data.isFollowFunctionOpen(UIType.Treasure));
            Assert.True(data.isFollowFunctionOpen(UIType.WeaponUpGrade));

            for (int i = 0; i < 45; i++) info.InventoryData.Eqiups.Add(new EqiupData { Id = i });
            // 45 items already count as a full bag, while the real limit is only reached at 50.
            Assert.True(goods.IsBagFull());
            Assert.False(goods.IsRealBagFull());
            for (int i = 0; i < 5; i++) info.InventoryData.Eqiups.Add(new EqiupData { Id = i });
            Assert.True(goods.IsRealBagFull());
        }

        [Fact]
        public void TimersCallBackAfterTheirSecondsUnlessStopped()
        {
            int once = 0, repeated = 0, stopped = 0;
            // A one-shot 1 second timer (true, false) and a repeating 0.5 second timer (false,
            // true).
            TimerScheduler.Instance.StartTimer(1f, () => once++, true, false);
            Timer every = TimerScheduler.Instance.StartTimer(0.5f, () => repeated++, false, true);
            // A timer stopped right after it starts never fires.
            TimerScheduler.Instance.StartTimer(0.5f, () => stopped++, true, false).Stop();
            // After 0.75 seconds the 1 second timer has not fired, and the 0.5 second one has
            // fired once.
            Engine.Frames(3, 0.25f);
            Assert.Equal(0, once);
            Assert.Equal(1, repeated);
            Engine.Frames(5, 0.25f);
            Assert.Equal(1, once);
            // After 2 seconds in total the one-shot timer has fired once, and the repeating one 4
            // times (at 0.5, 1, 1.5 and 2).
            Assert.Equal(4, repeated);
            every.Stop();
            // After Stop, one more second adds no callbacks.
            Engine.Frames(4, 0.25f);
            Assert.Equal(4, repeated);
            Assert.Equal(0, stopped);
        }
    }
}
