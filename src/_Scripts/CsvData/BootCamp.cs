namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the training-camp goal table; the field comments describe each column.
    /// </summary>
    public class BootCamp
    {
        public int id;
        public int type; // 训练营类型
        public int subType; // 子类型
        public string subTypeName; // 子类型名称
        public string des; // 描述
        public int target; // 训练营目标
        public int[] targetNum; // 目标填写数量
        public int targetCount; // 需要完成目标数量
        public int awardID; // 奖励宝箱id
    }
}
