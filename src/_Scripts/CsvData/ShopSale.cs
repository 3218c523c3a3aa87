namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the shop offer table.
    /// </summary>
    public class ShopSale
    {
        public int id;
        public int shopID;
        public int[] lvGroup; // empty, or [minLv, maxLv]
        public int awardID;
        public int discount; // tenths of the price paid; 0 no discount
        public int limitTimes; // 0 unlimited
        public int belongShopType; // ShopType
    }
}
