/*
 * Works out shop contents, refresh timers, purchase limits, VIP day state and flash-sale slots
 * from CSV tables and from the player's shop data held in DataManager. Server time is in
 * milliseconds and is split into refresh periods by integer division. The resulting period index
 * decides whether stored shop data is still current and also seeds the pseudo-random picks.
 * GetSaleShop sets fakeSeed and resets fakeNum, then draws sale items and box rewards in sequence
 * from FakeRand, so the draw order is part of the result. The flash-sale methods shift time by a
 * fixed offset and share one period window.
 */
using System;
using System.Collections.Generic;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.Util;
using UnityEngine;

namespace _Scripts.Manager
{ 
    public class ShopDataManager : MonoBehaviour
    {
        
		/// <summary>
		/// The hour is in milliseconds (3,600,000), matching server time, and refresh intervals are
		/// compared in the same unit.
		/// </summary>
		private const int hour = 3600 * 1000;	//一小时的具体时间
        private int fakeNum;
        private int fakeSeed;
		/// <summary>
		/// Returns the whole hours until the shop's next refresh boundary. Type 0 reads sale shops
		/// and any other value reads private shops; with no stored data, the full interval in hours
		/// is returned.
		/// </summary>
		public int GetRefreshHours(int id, int type)
		{
			long curTime = Global.Get<DataManager>().GetCurrentSeverTime();
			int refreshTime = ShopCsv.GetRefresh(id);
			
			if (type == 0)
			{
				SaleShopData shopdata;
				Global.Get<DataManager>().SaleShops.TryGetValue(id, out shopdata);
				if (shopdata == null)
				{
					return refreshTime / hour;
				}
				// StartTime / refreshTime is the period index, so (index + 1) * refreshTime is the
				// next boundary. For an interval of 86,400,000, StartTime 90,000,000 and a current
				// time of 100,000,000: the index is 1, the boundary is 172,800,000, and 72,800,000
				// ms remain, giving 20 after truncation.
				return (int)((shopdata.StartTime / refreshTime + 1) * refreshTime - curTime) / hour;
			}
			else
			{
                PrivateShopData shopdata;
				Global.Get<DataManager>().PrivateShops.TryGetValue(id, out shopdata);
				if (shopdata == null)
				{
					return refreshTime / hour;
				}
				return (int)((shopdata.StartTime / refreshTime + 1) * refreshTime - curTime) / hour;
			}
			
		}
		/// <summary>
		/// 计算是否过期
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool IsOutOfDatePrivateShop(int id)
		{
			long curTime = Global.Get<DataManager>().GetCurrentSeverTime();
			int refreshTime = ShopCsv.GetRefresh(id);
            PrivateShopData shopdata;
			Global.Get<DataManager>().PrivateShops.TryGetValue(id, out shopdata);
            // Data is current while its start time and now fall in the same refresh period, and
            // missing data counts as out of date. The interval must be nonzero, or the division
            // throws.
            if (shopdata != null && (shopdata.StartTime / refreshTime == curTime / refreshTime))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// 返回商品
		/// </summary>
		/// <param name="id">Identifier.</param>
		public List<ShopItemData> GetPrivateShopData(int id)
		{
			List<ShopItemData> data = new List<ShopItemData>();
			// The indexer throws KeyNotFoundException when id has no private shop. The returned
			// list is new, so adding or removing entries leaves the stored goods untouched.
			data.AddRange(Global.Get<DataManager>().PrivateShops[id].Goods);
			return data;
		}

        public ItemData GetPrivateShopPrice(int shopId, ShopItemData item)
		{
            List<int> shopSales = ShopCsv.GetShopSales(shopId);
            ItemData priceItem = new ItemData();
            Debug.Log("shop dont have error this item!!");
            return priceItem;
		}
		
		/// <summary>
		/// Determines whether this instance is out of data sale the specified id.
		/// </summary>
		/// <returns><c>true</c> if this instance is out of data sale the specified id; otherwise, <c>false</c>.</returns>
		/// <param name="id">Identifier.</param>
		/// 
		public bool IsOutOfDateSaleShop(int id)
		{
			long curTime = Global.Get<DataManager>().GetCurrentSeverTime();
			int refreshTime = ShopCsv.GetRefresh(id);
            SaleShopData shopdata;
			Global.Get<DataManager>().SaleShops.TryGetValue(id, out shopdata);
            // Same period test as IsOutOfDatePrivateShop, applied to sale shop data.
            if (shopdata != null && (shopdata.StartTime / refreshTime == curTime / refreshTime))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Gets the sale shop.
		/// </summary>
		/// <returns>The sale shop.</returns>
		/// <param name="id">Identifier.</param>
		public List<ShopItemData> GetSaleShop(int id)
		{
			List<ShopItemData> data = new List<ShopItemData>();
			
			long serverTime = Global.Get<DataManager>().GetCurrentSeverTime();
			int refreshTime = ShopCsv.GetRefresh(id);
			// The seed is the refresh period index modulo 100, so every call within one period
			// uses the same seed. fakeNum restarts at 0, and each draw here and in getBoxGroup
			// takes the next number.
			fakeSeed = (int)((serverTime / refreshTime) % 100);
			fakeNum = 0;

            #region 装备的产生方式
            List<int> shopSaleIds = ShopCsv.GetShopSales(id);
            List<int> leveladShopSales = new List<int>();
            List<int> rightShopSales = new List<int>();
            for (int i = 0; i < shopSaleIds.Count; i++)
            {
                ShopSale ss = ShopCsv.GetShopSale(shopSaleIds[i]);
                // Only sales whose level range fits the player stay as candidates.
                if (isRightLevel(ss.lvGroup) == true)
                {
                    leveladShopSales.Add(shopSaleIds[i]);
                }
            }
            //获取正确的商品个数
            int saleCount = GlobalCsv.Get().saleCountOfDailyShop;
            //如果商品小于设置的限时商店物品个数，全部添加
            if (leveladShopSales.Count < saleCount)
            {
                // With fewer candidates than saleCount, all of them are offered in table order. An
                // equal count goes through the random branch, which returns every candidate in
                // drawn order.
                for (int i = 0; i < leveladShopSales.Count; i++)
                {
                    rightShopSales.Add(leveladShopSales[i]);
                }
            }
            else
            {
                //根据fakerand随机获取相应的商品
                for (int i = 0; i < saleCount; i++)
                {
                    // Scales the draw to a candidate index: a draw of 57 with 8 candidates gives
                    // 456 / 100 = 4. The next draw then scales to the smaller pool.
                    int index = FakeRand.GetRandom100(fakeSeed, fakeNum++) * leveladShopSales.Count / 100;
                    rightShopSales.Add(leveladShopSales[index]);
                    //把已经添加的数从可用领域删除
                    leveladShopSales.RemoveAt(index);
                }
            }
            for (int i = 0; i < rightShopSales.Count; i++)
            {
                ShopSale tempSaleData = ShopCsv.GetShopSale(rightShopSales[i]);
                Award tempAward = ShopCsv.GetAward(tempSaleData.awardID);
                ShopItemData shopItem = new ShopItemData();

                // Awards with an itemGroup use its first entry; otherwise only the first boxGroup
                // id is rolled, through getBoxGroup.
                if (tempAward.itemGroup.Length != 0)
                {
                    SetShopItemData(shopItem, tempAward, rightShopSales[i]);
                }
                else
                {
                    //awardbox
                    shopItem = getBoxGroup(tempAward.boxGroup[0],rightShopSales[i]);
                }
                data.Add(shopItem);
            }
            return data;
            #endregion 
        }

        //等级是否符合
        private bool isRightLevel(int[] levelGroup)
        {
            if (levelGroup.Length == 0)  //长度为0的时候，寄几没有限制
            {
                return true;
            }
            // A two-element group is an inclusive [min, max] range on player level, so [10, 20]
            // admits both 10 and 20. Any other non-zero length rejects the sale.
            if (levelGroup.Length == 2)
            {
                int level = Global.Get<DataManager>().PlayerInfo.PlayerData.Level;

                if (level >= levelGroup[0] && level <= levelGroup[1])
                {
                    return true;
                }
            }
            return false;
        }


        //设置宝箱的获得产品
        private ShopItemData getBoxGroup(int id,int saleId)
        {
            ShopItemData shopItem = new ShopItemData();
            // Id stays -1 when no box entry is chosen.
            shopItem.Id = -1;
            List<int> ids = ShopCsv.GetAwardBoxsByBoxId(id);   
            //取百万
            int randStandard = 1000000;
            // The draw is multiplied by 10,000, and each eligible entry adds per * 100 to a
            // running total; the first entry whose total reaches the draw wins. A draw of 30 gives
            // 300,000, and entries with per 1000 and 2500 give totals of 100,000 and 350,000, so
            // the second entry wins.
            int randIndex = FakeRand.GetRandom100(fakeSeed, fakeNum++) * randStandard / 100;
            int numStandard = 0;

            for (int i = 0; i < ids.Count; i++)
            {
                // Entries outside the player's level range are skipped and add no weight.
                if (!isRightLevel(ShopCsv.GetAwardBox(ids[i]).lvGroup))
                {
                    continue;
                }
                numStandard = numStandard + ShopCsv.GetAwardBox(ids[i]).per * 100;
                if (numStandard >= randIndex)
                {
                    shopItem.Id = ShopCsv.GetAwardBox(ids[i]).item;
                    shopItem.Num = ShopCsv.GetAwardBox(ids[i]).count[0];
                    // PriceType 1 with the box entry id as PriceId marks a box reward, whereas
                    // SetShopItemData uses PriceType 0 and the award id.
                    shopItem.PriceType = 1;
                    shopItem.PriceId = ids[i];
                    shopItem.ShopSaleId = saleId;
                    break;
                }
            }
            return shopItem;
        }

        /// <summary>
        /// 永久商店物品
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<ShopItemData> GetPermanentShopData(int id)
        {
            List<ShopItemData> data = new List<ShopItemData>();
            List<int> shopSaleIds = ShopCsv.GetShopSales(id);
            for (int i = 0; i < shopSaleIds.Count; i++)
            {
                ShopSale tempSaleData = ShopCsv.GetShopSale(shopSaleIds[i]);
                //判断等级是否符合
                if (!isRightLevel(tempSaleData.lvGroup))
                {
                    continue;
                }
                Award tempAward = ShopCsv.GetAward(tempSaleData.awardID);
                ShopItemData shopItem = new ShopItemData();

                // An itemGroup with more than one entry only logs a message and uses the first
                // entry. An empty one logs and still adds a blank ShopItemData.
                if (tempAward.itemGroup.Length != 0)
                {
                    if (tempAward.itemGroup.Length != 1)
                    {
                        print("award Data error!");
                    }

                    SetShopItemData(shopItem, tempAward, shopSaleIds[i]);
                }
                else
                {
                    print("random award Data error!");
                }
                data.Add(shopItem);
            }
            return data;
        }

        /// <summary>
        /// 获取物品的剩余数量
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="shopSaleId"></param>
        /// <returns></returns>
        public int GetRemains(int shopId, int shopSaleId)
        {
            // A limit of 0 returns -1 rather than a remaining count.
            int total = ShopCsv.GetShopSaleLimitTimes(shopSaleId);
            if (total == 0)
            {
                return -1;
            }
            int shopType = ShopCsv.GetShopSaleBelongShopType(shopSaleId);
            // purchased stays 0 when the shop or its history has no entry, so the full limit
            // remains. The protobuf ShopType decides which store is read, and an unknown type only
            // logs.
            int purchased = 0;
            if (shopType == (int)Net.Protobuf.ShopType.SaleShopType)
            {
                if (Global.Get<DataManager>().SaleShops.ContainsKey(shopId))
                {
                    Global.Get<DataManager>().SaleShops[shopId].PurcahseHistory.TryGetValue(shopSaleId, out purchased);
                }
            }
            else if (shopType == (int)Net.Protobuf.ShopType.PrivateShopType)
            {
                if (Global.Get<DataManager>().PrivateShops.ContainsKey(shopId))
                {
                    Global.Get<DataManager>().PrivateShops[shopId].PurcahseHistory.TryGetValue(shopSaleId, out purchased);
                }
            }
            else if (shopType == (int)Net.Protobuf.ShopType.PermanentShopType)
            {
                if (Global.Get<DataManager>().PermanentShops.ContainsKey(shopId))
                {
                    Global.Get<DataManager>().PermanentShops[shopId].PurcahseHistory.TryGetValue(shopSaleId, out purchased);
                }
            }
            else
            {
                Debug.Log("shop sales data remain times error!");
            }
            return total - purchased;
        }


        //设置物品，考虑赋值性别的情况下设置
        private void SetShopItemData(ShopItemData shopItem, Award award, int id)
        {
            // When orGender is 1, the item id is passed through GetRightEquipId. itemGroup[0]
            // holds the id at index 0 and the count at index 1.
            if (award.orGender == 1)
            {
                shopItem.Id = Global.Get<DataManager>().GetRightEquipId(award.itemGroup[0][0]);
            }
            else
            {
                shopItem.Id = award.itemGroup[0][0];
            }
            shopItem.Num = award.itemGroup[0][1];
            shopItem.PriceType = 0;
            shopItem.PriceId = award.id;
            shopItem.ShopSaleId = id;
        }

        /// <summary>
        /// 在vip7天卡没有购买的时候才返回true
        /// </summary>
        /// <returns></returns>
		public bool isNoVipData()
		{
			PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
            //判断是否超过vip时间的的标志
            if (tempPlayerInfo.ShopData.VipData == null)  //是否有vipData数据
            {
                return true;
            }
            if (tempPlayerInfo.ShopData.VipData.StartTime == 0) //时间戳为0 
            {
                return true;
            }
            // Exactly 30 daily flags are required, matching the 30-day loops below.
            if (tempPlayerInfo.ShopData.VipData.DailyFlag.Count != 30)   //是否存在vipDataFlag数据
            {
                return true;
            }
            return false;
		}

        /// <summary>
        /// vip是否有可领奖励
        /// </summary>
        /// <returns></returns>
        public bool hasVipReward()
        {
            if (isNoVipData())
            {
                return false;
            }
            PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
            int vipNum = this.GetVipNum();
            // Days 0 through vipNum inclusive are checked, capped at 30, so today's flag counts; a
            // vipNum of 2 checks flags 0, 1 and 2.
            for (int i = 0; i < 30; i++)
            {
                if (i > vipNum)
                {
                    break;
                }
                if (tempPlayerInfo.ShopData.VipData.DailyFlag[i] == false)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 返回大于今天天数的所有未领取过的列表
        /// </summary>
        /// <returns></returns>
        public List<int> GetAllVipReward()
        {
            List<int> vipFlags = new List<int>();
            int vipNum = this.GetVipNum();
            PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
            // Uses the same range as hasVipReward but collects every unclaimed day index instead
            // of stopping at the first.
            for(int i = 0; i < 30; i++)
            {
                if(i > vipNum){
                    break;
                }
                if(tempPlayerInfo.ShopData.VipData.DailyFlag[i] == false){
                    vipFlags.Add(i);
                }
            }
            return vipFlags;
        }

        /// <summary>
        /// 是否是vip
        /// </summary>
        /// <returns></returns>
		public bool isVip(){
			if(isNoVipData()){
				return false;
			}
			PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
			
			// Millisecond timestamps become whole day numbers. Membership lasts while the current
			// day is below start + 30, so start day 100 covers days 100 through 129.
			int startTimeDay = (int)(tempPlayerInfo.ShopData.VipData.StartTime / 1000 /3600 / 24);
			if(getServerTimeDay() <startTimeDay + 30){
				return true;
			}
			return false;
		}

        //得到vip号。如果不是vip，返回一个默认值0 
		public int GetVipNum(){
			if(isNoVipData()){
				return 0;
			}
			PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
			int startTimeDay = (int)(tempPlayerInfo.ShopData.VipData.StartTime / 1000 /3600 / 24);
			// Returns the day offset from the start day: 0 on the start day, and it keeps growing
			// past 29 after membership ends.
			return (int)getServerTimeDay() - startTimeDay;
		}

        /// <summary>
        /// 获得vip可领取的最小天号
        /// </summary>
        /// <returns></returns>
        public int GetVipFirstGetNum()
        {
            int vipNum = this.GetVipNum();
            PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
            // Only days before today, and at most the 30 flags, are scanned; when all are claimed,
            // today's index is returned.
            for (int i = 0; i < vipNum && i < 30; i++)
            {
                if (tempPlayerInfo.ShopData.VipData.DailyFlag[i] == false)
                {
                    return i;
                }
            }
            return vipNum;

        }

        public int GetVipRefreshNum()
        {
            if (!isVip())
            {
                return 0;
            }
            PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
            // RefreshTime is turned into a day number. On the same day as now, the used RefreshNum
            // is subtracted from memberFreeRefresh.
            int refreshDay = (int)(tempPlayerInfo.ShopData.VipData.RefreshTime / 1000 / 3600 / 24);
            //代表今天没有使用过，就返回memberFreeRefresh了
            if (getServerTimeDay() != refreshDay)
            {
                return GlobalCsv.Get().memberFreeRefresh;
            }
            else
            {
                return GlobalCsv.Get().memberFreeRefresh - tempPlayerInfo.ShopData.VipData.RefreshNum;
            }

        }

        #region 特惠商店相关
        //是否全购买
        public bool BuyAllFlashSale()
        {
            PlayerInfo tempPlayerInfo = Global.Get<DataManager>().PlayerInfo;
            if (tempPlayerInfo.ShopData.FlashSaleData == null)
            {
                return false;
            }
            if (IsOutOfFlashSale())
            {
                return false;
            }

            // Slots are keyed 1 to 3 in PurcahseHistory, and each slot's limit is read at its
            // current award index. Any slot without a record, or with a count below its limit,
            // makes the result false.
            int[] indexs = GetFlashSaleIndex();
            //加入特惠商店的数据还不一样的话
            for(int i = 1; i <= 3; i++){
                //此物品购买记录是否有？
                if(tempPlayerInfo.ShopData.FlashSaleData.PurcahseHistory.ContainsKey(i)){
                    if (tempPlayerInfo.ShopData.FlashSaleData.PurcahseHistory[i] < InventoryCsv.GetFlashSale(i).limitNum[indexs[i - 1]])
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
            
        }

        private long getServerTimeDay()
        {
            return Global.Get<DataManager>().getServerTimeDay();
        }

        //过了商店刷新的时间
        public bool IsOutOfFlashSale()
        {
            
            Net.Protobuf.FlashSaleData flashSaleData = Global.Get<DataManager>().PlayerInfo.ShopData.FlashSaleData;
            //刷新时间
            long curTime = Global.Get<DataManager>().GetCurrentSeverTime() - HelperUtil.flashSaleDay;
            int refreshTime = GlobalCsv.Get().concenssionalSaleInterval * hour;//12h
            // Same period-index test as the shop checks, but with server time shifted back by
            // HelperUtil.flashSaleDay. GetFlashSaleIndex applies the same shift, so both agree on
            // the window.
            if (flashSaleData != null && (flashSaleData.StartTime / refreshTime == curTime / refreshTime))
			{		//看看是不是在12小时以类
                return false;
            }
            return true;
        }

        public int[] GetFlashSaleIndex()
        {
            //获取系统时间，与IsOutOfFlashSale取同一段时间
            long serverTime = Global.Get<DataManager>().GetCurrentSeverTime() - HelperUtil.flashSaleDay;
            //每12小时刷新一次
            int refreshTime = GlobalCsv.Get().concenssionalSaleInterval * hour;
            //这个种子应该取自12小时刷新一次的那段时间
            int fakeSeed = (int)((serverTime / refreshTime) % 100);

            //计算概率，随机出余数，得到要显示的东西
            int[] flashSaleIndex = new int[3];
            // This local fakeSeed is separate from the field. Each slot uses its own draw number
            // modulo the slot's award count, so a draw of 47 with 3 awards picks index 2.
            flashSaleIndex[0] = FakeRand.GetRandom100(fakeSeed, 0) % (InventoryCsv.GetFlashSale(1).awardID.Length);
            flashSaleIndex[1] = FakeRand.GetRandom100(fakeSeed, 1) % (InventoryCsv.GetFlashSale(2).awardID.Length);
            flashSaleIndex[2] = FakeRand.GetRandom100(fakeSeed, 2) % (InventoryCsv.GetFlashSale(3).awardID.Length);
            return flashSaleIndex;
        }

        public int[] GetFlashSaleAward()
        {
            int[] flashSaleIndex = GetFlashSaleIndex();
            int[] flashSaleAward = new int[3];
            for (int i = 0; i < 3; i++)
            {
                // Slot i + 1 in InventoryCsv maps to result index i, using the index drawn for the
                // current window.
                flashSaleAward[i] = InventoryCsv.GetFlashSale(i + 1).awardID[flashSaleIndex[i]];
            }
            return flashSaleAward;
        }

        /// <param name="index">123的索引</param>
        /// <returns></returns>
        public int GetFlashSaleRemain(int index)
        {
            Net.Protobuf.FlashSaleData data = Global.Get<DataManager>().PlayerInfo.ShopData.FlashSaleData;

            int[] indexs = GetFlashSaleIndex();
            // index is 1-based, and slot 1 maps to indexs[0]. Without flash sale data or a purchase
            // record, the full limit remains.
            if (data != null && data.PurcahseHistory.ContainsKey(index))
            {
                return InventoryCsv.GetFlashSale(index).limitNum[indexs[index - 1]] - data.PurcahseHistory[index];
            }
            else
            {
                return InventoryCsv.GetFlashSale(index).limitNum[indexs[index - 1]];
            }
        }
        #endregion
    }
}
