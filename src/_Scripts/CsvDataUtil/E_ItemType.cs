namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// 道具类型
    /// </summary>
    public enum E_ItemType
    {
        /// <summary>
        /// Values are fixed integers; changing one remaps every item already stored under it.
        /// </summary>
        MoneyItem =  0,         // 货币
        ThrowItem =  1,         // 投掷武器
        MedicalItem =  2,       // 医疗项目
        MaterialItem =  3,      // 材料
        CommonItem =  4,        // 普通道具
        ExpItem =  5,           // 经验卡
        ChipItem =  6,          // 碎片
    }
}
