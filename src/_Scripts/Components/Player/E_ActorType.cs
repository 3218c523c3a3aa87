/*
 * Actor kinds, each value pinned explicitly: Player 0, Npc 1, Monster 2.
 */
namespace _Scripts.Components.Player
{
    /// <summary>
    /// 角色类型
    /// </summary>
    public enum E_ActorType
    {
        Player = 0,
        Npc = 1,
        Monster = 2
    }

}
