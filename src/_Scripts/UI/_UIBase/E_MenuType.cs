/*
 * Sub-menu kinds, numbered from BaseMenu at 0 by declaration order. Inserting a member shifts
 * every later value, including Max.
 */
namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 子菜单类型
    /// </summary>
    public enum E_MenuType
    {
        BaseMenu = 0,
        BlankMenu,
        TopMenu,
        BagDressUpMenu,
        BagEqiupMenu,
        WeaponUpgradeMenu,
        ShopMenu,
        PartyMenu,
        EmailMenu,
        MainTasksBoardMenu,
        SideTaskBoardMenu,
        DailyTaskBoardMenu,
        AchieveTotleBoardMenu,
        AchievementBoardMenu,
        WorldMapMenu,
        SignMenu,
        RegionMapMenu,
        PurchaseMenu,
        TreasureMenu,
        RoleMenu,
        ShopNewMenu,
        WorldRankMenu,
        /// <summary>
        /// Max is the final member; its value, 22, equals the count of menu kinds above it.
        /// </summary>
        Max
    }


}
