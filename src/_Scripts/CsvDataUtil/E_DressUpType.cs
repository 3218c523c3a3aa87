/*
 * Lists four dress-up slots, valued from Head 0 to Cap 3 in declared order.
 */
namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// 装扮部位
    /// </summary>
    public enum E_DressUpType
    {
        Head,
        Body,
        Leg,
        Cap
    }
}
