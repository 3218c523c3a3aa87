/*
 * Checks ShopDataManager's rules by setting the server time in milliseconds with SyncServerTime
 * and changing the player's shop data directly, starting from the tables the host loads. Table
 * swaps in one CSV and applies it, so a test can use its own rows. The constructor sets the player
 * to level 5 before each test, and the level-group results depend on that.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using _Scripts;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.Util;
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The shop's rules (ShopDataManager) on player data and server time, through the start's managers.</summary>
    public class ShopTests
    {
        /// <summary>
        /// Times are in milliseconds, as SyncServerTime takes them.
        /// </summary>
        const long Hour = 3600 * 1000L;
        const long Day = 24 * Hour;
        readonly ShopDataManager shop;
        readonly DataManager data;

        public ShopTests()
        {
            Engine.Reset();
            Host.Start();
            shop = Global.Get<ShopDataManager>();
            data = Global.Get<DataManager>();
            data.PlayerInfo.PlayerData.Level = 5;
        }

        /// <summary>
        /// ReloadCsv alone does not change the rows read; utilLoadCsv must follow for the new text
        /// to take effect.
        /// </summary>
        static void Table(string name, string text)
        {
            Global.Get<ResourceManager>().ReloadCsv(name, new TextAsset(Encoding.UTF8.GetBytes(text)));
            Global.Get<ResourceManager>().utilLoadCsv();
        }

        [Fact]
        public void RefreshHoursAndOutOfDateFollowTheRefreshPeriod()
        {
            data.SyncServerTime(40 * Hour);
            // With no shop data the full period is returned: 24 hours for the sale shop and 12 for
            // the private shop, and both count as out of date.
            Assert.Equal(24, shop.GetRefreshHours(1, 0));
            Assert.Equal(12, shop.GetRefreshHours(2, 1));
            Assert.True(shop.IsOutOfDateSaleShop(1));
            Assert.True(shop.IsOutOfDatePrivateShop(2));

            data.SaleShops.Add(1, new SaleShopData { Id = 1, StartTime = 30 * Hour });
            data.PrivateShops.Add(2, new PrivateShopData { Id = 2, StartTime = 30 * Hour });
            // With data, the hours run to the next multiple of the period: at 40 h the 24 h
            // boundary is 48 h, so 8 are left. For the private shop at 33 h, 36 h leaves 3.
            Assert.Equal(8, shop.GetRefreshHours(1, 0));
            Assert.False(shop.IsOutOfDateSaleShop(1));
            data.SyncServerTime(33 * Hour);
            Assert.Equal(3, shop.GetRefreshHours(2, 1));
            Assert.False(shop.IsOutOfDatePrivateShop(2));
            data.SyncServerTime(37 * Hour);
            // A start at 30 h falls in the 24 to 36 h private period; at 37 h a new period has
            // begun, so the shop is out of date.
            Assert.True(shop.IsOutOfDatePrivateShop(2));
            data.SyncServerTime(50 * Hour);
            // At 50 h the sale shop's 24 to 48 h period has ended.
            Assert.True(shop.IsOutOfDateSaleShop(1));
        }

        [Fact]
        public void DailySaleShopPicksOffersOfThePlayersLevelOnceEachTheSameAllPeriod()
        {
            for (long day = 100; day < 130; day++)
            {
                // Morning (1 h) and evening (20 h) of the same day must give equal lists, so the
                // pick depends only on the day.
                data.SyncServerTime(day * Day + Hour);
                List<ShopItemData> morning = shop.GetSaleShop(1);
                data.SyncServerTime(day * Day + 20 * Hour);
                Assert.Equal(morning, shop.GetSaleShop(1));
                Assert.Equal(3, morning.Count);
                Assert.Equal(3, morning.Select(i => i.ShopSaleId).Distinct().Count());
                // Offer 3 is never picked at level 5.
                Assert.DoesNotContain(morning, i => i.ShopSaleId == 3);
            }
            data.PlayerInfo.PlayerData.Level = 30;
            data.SyncServerTime(100 * Day);
            // At level 30, offer 2 is not picked.
            Assert.DoesNotContain(shop.GetSaleShop(1), i => i.ShopSaleId == 2);
        }

        [Fact]
        public void BoxAwardGivesTheItemItsWeightFallsOnSkippingOtherLevels()
        {
            // A single offer, id 3 in shop 1 with award 3 and no level group, so GetSaleShop
            // returns exactly that offer.
            Table("ShopSale", "id,shopID,lvGroup,awardID\n3,1,,3\n");
            for (long day = 0; day < 60; day++)
            {
                data.SyncServerTime(day * Day);
                // The same draw the shop makes for this day, seeded with the day number mod 100.
                int draw = FakeRand.GetRandom100((int)(day % 100), 0);
                ShopItemData item = shop.GetSaleShop(1).Single();
                // Draws up to 50 give item 101, draws from 51 to 80 give 201, and higher draws
                // give -1 (no item), so the bounds are cumulative.
                int expected = draw <= 50 ? 101 : draw <= 80 ? 201 : -1;
                Assert.Equal(expected, item.Id);
                if (expected != -1)
                {
                    Assert.Equal(1, item.PriceType);
                    Assert.Equal(3, item.ShopSaleId);
                }
            }
        }

        [Fact]
        public void PermanentAndPrivateGoods()
        {
            // Three offers in shop 3; the third has level group 10|99, so at level 5 it is left
            // out.
            Table("ShopSale", "id,shopID,lvGroup,awardID,limitTimes,belongShopType\n6,3,,1,2,2\n7,3,,4,0,2\n8,3,10|99,2,0,2\n");
            List<ShopItemData> goods = shop.GetPermanentShopData(3);
            // Offers 6 and 7 give items 101 and 3001 in table order. Item 101 has 5 units, price
            // type 0 and price id 1.
            Assert.Equal(new[] { 101, 3001 }, goods.Select(g => g.Id));
            Assert.Equal(5, goods[0].Num);
            Assert.Equal(0, goods[0].PriceType);
            Assert.Equal(1, goods[0].PriceId);

            data.PlayerInfo.PlayerData.Avatar.Sex = false;
            // When Sex is false, the second offer gives 3004 instead of 3001.
            Assert.Equal(3004, shop.GetPermanentShopData(3)[1].Id);

            var privateShop = new PrivateShopData { Id = 2 };
            privateShop.Goods.Add(new ShopItemData { Id = 302, Num = 10, ShopSaleId = 5 });
            data.PrivateShops.Add(2, privateShop);
            List<ShopItemData> own = shop.GetPrivateShopData(2);
            Assert.Equal(302, own.Single().Id);
            // The returned list is a copy: clearing it leaves the stored goods intact.
            own.Clear();
            Assert.Single(privateShop.Goods);
        }

        [Fact]
        public void RemainsAreTheLimitLessThePurchasesOfTheOffersShopType()
        {
            // Offer 4 in shop 1 gives -1, while offer 1 has 5 left when nothing has been bought.
            Assert.Equal(-1, shop.GetRemains(1, 4));
            Assert.Equal(5, shop.GetRemains(1, 1));
            var sale = new SaleShopData { Id = 1 };
            sale.PurcahseHistory.Add(1, 2);
            data.SaleShops.Add(1, sale);
            // Two purchases of offer 1 leave 5 − 2 = 3.
            Assert.Equal(3, shop.GetRemains(1, 1));

            var own = new PrivateShopData { Id = 2 };
            own.PurcahseHistory.Add(5, 1);
            data.PrivateShops.Add(2, own);
            // One purchase recorded in private shop 2 leaves 2 of offer 5.
            Assert.Equal(2, shop.GetRemains(2, 5));

            Assert.Equal(2, shop.GetRemains(3, 6));
            var permanent = new PermanentShopData { Id = 3 };
            permanent.PurcahseHistory.Add(6, 2);
            data.PermanentShops.Add(3, permanent);
            // Offer 6 in the permanent shop has a limit of 2; two purchases leave 0.
            Assert.Equal(0, shop.GetRemains(3, 6));
        }

        [Fact]
        public void VipCardCountsDaysAndRewardsOverThirtyDays()
        {
            // With no VipData, the player counts as having no vip data and not being a vip.
            Assert.True(shop.isNoVipData());
            Assert.False(shop.isVip());
            Assert.Equal(0, shop.GetVipNum());

            // The card started at day 200 + 5 h, was last refreshed at day 203, and has the first
            // two of its 30 daily rewards taken.
            var vip = new VipData { StartTime = 200 * Day + 5 * Hour, RefreshTime = 203 * Day, RefreshNum = 1 };
            for (int i = 0; i < 30; i++) vip.DailyFlag.Add(i < 2);
            data.PlayerInfo.ShopData.VipData = vip;
            data.SyncServerTime(203 * Day + 10 * Hour);
            Assert.False(shop.isNoVipData());
            Assert.True(shop.isVip());
            // At day 203 + 10 h the card is on day 3. Days 2 and 3 are unclaimed, so rewards exist
            // and GetAllVipReward lists them.
            Assert.Equal(3, shop.GetVipNum());
            Assert.True(shop.hasVipReward());
            Assert.Equal(new[] { 2, 3 }, shop.GetAllVipReward());
            Assert.Equal(2, shop.GetVipFirstGetNum());
            Assert.Equal(1, shop.GetVipRefreshNum());

            vip.DailyFlag[2] = vip.DailyFlag[3] = true;
            Assert.False(shop.hasVipReward());
            // With flags 0 to 3 set there is no reward left, and the first-get number becomes 3.
            Assert.Equal(3, shop.GetVipFirstGetNum());
            data.SyncServerTime(204 * Day);
            // One day after the refresh time the refresh count grows from 1 to 2.
            Assert.Equal(2, shop.GetVipRefreshNum());

            data.SyncServerTime(230 * Day);
            // At day 230 the 30 day card has ended, and the refresh count drops to 0.
            Assert.False(shop.isVip());
            Assert.Equal(0, shop.GetVipRefreshNum());
            data.SyncServerTime(233 * Day);
            for (int i = 0; i < 30; i++) vip.DailyFlag[i] = true;
            // With all 30 flags set at day 233, the first-get number is 33.
            Assert.Equal(33, shop.GetVipFirstGetNum());

            vip.DailyFlag.RemoveAt(0);
            // With 29 flags instead of 30, the card counts as having no vip data.
            Assert.True(shop.isNoVipData());
        }

        [Fact]
        public void FlashSalePicksItsOffersForTheHalfDayAndCountsWhatIsLeft()
        {
            long now = 300 * Day + 13 * Hour;
            data.SyncServerTime(now);
            // The seed is the number of 12 hour periods since HelperUtil.flashSaleDay, mod 100. It
            // is recomputed here so the expected picks can be drawn the same way the shop does.
            int seed = (int)((now - HelperUtil.flashSaleDay) / (12 * Hour) % 100);
            int[] index = shop.GetFlashSaleIndex();
            // Each of the first two slots chooses between two offers from its own draw; the third
            // slot is always index 0.
            Assert.Equal(new[] { FakeRand.GetRandom100(seed, 0) % 2, FakeRand.GetRandom100(seed, 1) % 2, 0 }, index);
            // The chosen index picks the award from each slot's pair: 5 or 1, 6 or 2, and 4 for
            // the third slot.
            Assert.Equal(new[] { new[] { 5, 1 }[index[0]], new[] { 6, 2 }[index[1]], 4 }, shop.GetFlashSaleAward());
            data.SyncServerTime(now - 2 * Hour); // the same period, 4:00 to 16:00
            Assert.Equal(index, shop.GetFlashSaleIndex());

            // Each slot's purchase limit, chosen by the same index.
            int[] limits = { new[] { 1, 3 }[index[0]], new[] { 1, 1 }[index[1]], 1 };
            Assert.Equal(limits[0], shop.GetFlashSaleRemain(1));
            var flash = new FlashSaleData { StartTime = data.GetCurrentSeverTime() - HelperUtil.flashSaleDay };
            data.PlayerInfo.ShopData.FlashSaleData = flash;
            Assert.False(shop.IsOutOfFlashSale());
            // A sale record started in the current period neither ends the sale nor changes what
            // is left.
            Assert.Equal(limits[0], shop.GetFlashSaleRemain(1));
            flash.PurcahseHistory.Add(1, limits[0]);
            flash.PurcahseHistory.Add(2, limits[1]);
            // Once the first two slots reach their limits, slot 1 has nothing left, but not
            // everything is bought until slot 3 is bought too.
            Assert.Equal(0, shop.GetFlashSaleRemain(1));
            Assert.False(shop.BuyAllFlashSale());
            flash.PurcahseHistory.Add(3, 1);
            Assert.True(shop.BuyAllFlashSale());

            data.SyncServerTime(now + 24 * Hour);
            // A day later the record belongs to an old period: the sale is out of date, and the
            // old purchases no longer count as buying everything.
            Assert.True(shop.IsOutOfFlashSale());
            Assert.False(shop.BuyAllFlashSale());
        }
    }
}
