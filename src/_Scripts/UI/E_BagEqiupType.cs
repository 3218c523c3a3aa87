using UnityEngine;

namespace _Scripts.UI
{
    /// <summary>
    /// 背包装备界面类型
    /// </summary>
    public enum E_BagEqiupType
    {
        /// <summary>
        /// Only Item is pinned; the rest count up from it, so inserting a member shifts later
        /// values.
        /// </summary>
        Item = 0,   // 物资
        Eqiup,      // 装备
        Gun,        // 枪械
        Cold        // 冷兵器
    }
}
