/*
 * The kinds of actor an actor class reports through actorType.
 */
namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 实体类型
    /// </summary>
    public enum ActorType
    {
        Player,
        Monster,
        Trap,
        Car,
        Collectable
    }
}
