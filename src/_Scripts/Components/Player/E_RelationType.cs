/*
 * Relation kinds, each value pinned explicitly: Friendly 0, Neutrality 1, Hostility 2.
 */
namespace _Scripts.Components.Player
{
    /// <summary>
    /// 角色关系
    /// </summary>
    public enum E_RelationType
    {
        Friendly = 0,
        Neutrality = 1,
        Hostility = 2
    }
}
