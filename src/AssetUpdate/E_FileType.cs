namespace AssetUpdate
{
    /// <summary>
    /// 资源类型; each name is also its folder under persistentDataPath.
    /// </summary>
    public enum E_FileType
    {
        Actor,
        Dressup,
        Gun,
        Csv,
        Scene
    }
}
