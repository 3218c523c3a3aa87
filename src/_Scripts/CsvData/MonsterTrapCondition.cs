namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the trap condition table.
    /// </summary>
    public class MonsterTrapCondition
    {
        public int id;
        public int beActiveCondition; // 1 camp relation, 2 or 3 item >= n, 4 any main mission, 5 any side mission, 6 item < n
        public int[] beActiveConditionNum; // [campId, relation], [itemId, n] or mission ids
    }
}
