namespace _Scripts.CsvData
{
    /// <summary>
    /// The one row of the global table.
    /// </summary>
    public class GlobalConfig
    {
        public int id;
        public int saleCountOfDailyShop;
        public int memberFreeRefresh;
        public int concenssionalSaleInterval; // hours
        public int campOfBlackHand;
        public int campOfFreeMan;
        public float beHitAlarmTime; // seconds
        public float fallA;
        public float jumpV;
        public int bagCapacity; // places in the equipment bag
        public int bagAlarmNum; // the player is warned with this few places left
        public int autoDrugHpPercent; // auto-heal below this share of the HP
    }
}
