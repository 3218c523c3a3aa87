namespace _Scripts.UI._UIBase
{
    /// <summary>
    /// 功能类型: ids of the functions that open with the player's level (table UI).
    /// </summary>
    public enum UIType
    {
        Treasure = 1,
        WeaponUpGrade = 2
    }
}
