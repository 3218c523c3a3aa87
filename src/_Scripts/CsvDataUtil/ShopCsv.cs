using System.Collections.Generic;
using _Scripts.CsvData;
using _Scripts.Net.Protobuf;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The shop tables: shops and their refresh periods, their offers, the awards offered and the award boxes.
    /// </summary>
    public static class ShopCsv
    {
        /// <summary>
        /// One hour in milliseconds, the unit of server times.
        /// </summary>
        private const int hour = 3600 * 1000;

        private static Dictionary<int, Shop> shops = new Dictionary<int, Shop>();
        private static Dictionary<int, ShopSale> shopSales = new Dictionary<int, ShopSale>();
        private static Dictionary<int, List<int>> shopSalesByShop = new Dictionary<int, List<int>>();
        private static Dictionary<int, Award> awards = new Dictionary<int, Award>();
        private static Dictionary<int, AwardBox> awardBoxes = new Dictionary<int, AwardBox>();
        private static Dictionary<int, List<int>> awardBoxesByBox = new Dictionary<int, List<int>>();

        /// <summary>
        /// Reads the Shop, ShopSale, Award and AwardBox tables; offers are grouped by shop and boxes by boxID.
        /// </summary>
        public static void Load(Csv csv)
        {
            shops = csv.RowsById<Shop>("Shop", row => row.id);
            shopSales = new Dictionary<int, ShopSale>();
            shopSalesByShop = new Dictionary<int, List<int>>();
            foreach (ShopSale row in csv.Rows<ShopSale>("ShopSale"))
            {
                shopSales[row.id] = row;
                Group(shopSalesByShop, row.shopID).Add(row.id);
            }
            awards = csv.RowsById<Award>("Award", row => row.id);
            awardBoxes = new Dictionary<int, AwardBox>();
            awardBoxesByBox = new Dictionary<int, List<int>>();
            foreach (AwardBox row in csv.Rows<AwardBox>("AwardBox"))
            {
                awardBoxes[row.id] = row;
                Group(awardBoxesByBox, row.boxID).Add(row.id);
            }
        }

        /// <summary>
        /// The shop's refresh period in milliseconds; 0 for an unknown shop.
        /// </summary>
        public static int GetRefresh(int shopId)
        {
            Shop row;
            return shops.TryGetValue(shopId, out row) ? row.refreshHours * hour : 0;
        }

        /// <summary>
        /// A new list of the ids of the shop's offers, in table order; empty for an unknown shop.
        /// </summary>
        public static List<int> GetShopSales(int shopId)
        {
            return Copy(shopSalesByShop, shopId);
        }

        /// <summary>
        /// The offer row, or null.
        /// </summary>
        public static ShopSale GetShopSale(int id)
        {
            return Csv.Find(shopSales, id);
        }

        /// <summary>
        /// The award row, or null.
        /// </summary>
        public static Award GetAward(int id)
        {
            return Csv.Find(awards, id);
        }

        /// <summary>
        /// A new list of the ids of the AwardBox rows with that boxID, in table order; empty for an unknown box.
        /// </summary>
        public static List<int> GetAwardBoxsByBoxId(int boxId)
        {
            return Copy(awardBoxesByBox, boxId);
        }

        /// <summary>
        /// The award box row, or null.
        /// </summary>
        public static AwardBox GetAwardBox(int id)
        {
            return Csv.Find(awardBoxes, id);
        }

        /// <summary>
        /// How many times the offer can be bought; 0 means unlimited, and so does an unknown offer.
        /// </summary>
        public static int GetShopSaleLimitTimes(int saleId)
        {
            ShopSale row = GetShopSale(saleId);
            return row == null ? 0 : row.limitTimes;
        }

        /// <summary>
        /// The ShopType number of the shop the offer belongs to; -1 for an unknown offer.
        /// </summary>
        public static int GetShopSaleBelongShopType(int saleId)
        {
            ShopSale row = GetShopSale(saleId);
            return row == null ? -1 : row.belongShopType;
        }

        /// <summary>
        /// The price paid: the award's price (priceType 0) or the award box's (priceType 1), times the
        /// offer's discount in tenths (0: none). Null when that row has no price.
        /// </summary>
        public static ItemData GetPrice(int priceType, int priceId, int shopSaleId)
        {
            ItemData price = GetOldPrice(priceType, priceId, shopSaleId);
            ShopSale sale = GetShopSale(shopSaleId);
            if (price != null && sale != null && sale.discount != 0)
            {
                price.Num = price.Num * sale.discount / 10;
            }
            return price;
        }

        /// <summary>
        /// The price before the discount, as GetPrice finds it; null when that row has no price.
        /// </summary>
        public static ItemData GetOldPrice(int priceType, int priceId, int shopSaleId)
        {
            int[] price = null;
            if (priceType == 0)
            {
                Award award = GetAward(priceId);
                price = award == null ? null : award.price;
            }
            else if (priceType == 1)
            {
                AwardBox box = GetAwardBox(priceId);
                price = box == null ? null : box.price;
            }
            if (price == null || price.Length < 2)
            {
                return null;
            }
            return new ItemData { Id = price[0], Num = price[1] };
        }

        /// <summary>
        /// The sprite shown before a price in that currency: the currency's goods icon.
        /// </summary>
        public static string GetPriceSpriteName(int currencyId)
        {
            return InventoryCsv.GetGoodsIcon(currencyId);
        }

        private static List<int> Group(Dictionary<int, List<int>> groups, int key)
        {
            List<int> group;
            if (!groups.TryGetValue(key, out group))
            {
                group = new List<int>();
                groups[key] = group;
            }
            return group;
        }

        private static List<int> Copy(Dictionary<int, List<int>> groups, int key)
        {
            List<int> group;
            return groups.TryGetValue(key, out group) ? new List<int>(group) : new List<int>();
        }
    }
}
