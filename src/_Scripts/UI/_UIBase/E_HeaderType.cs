/*
 * Header control kinds for menu screens, counted up from None at 0. Inserting or reordering
 * members shifts the values of every later member.
 */
using UnityEngine;

namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 不同菜单界面的最上方Header控件
    /// </summary>
    public enum E_HeaderType
    {
        None = 0,
        TaskHeader,
        BagHeader,
        BagDressUpHeader,
        BagEqiupHeader,
        WeaponUpgradeHeader,
        ShopHeader,
        DailyHeader,
        AchievementHeader,
        EmailHeader,
        MapHeader,
        SingleDiamontShopHeader,
        ShopMidHeader,
        WorldRankHeader,
        /// <summary>
        /// Max comes last, so its value, 14, equals the number of members before it.
        /// </summary>
        Max
    }


}
