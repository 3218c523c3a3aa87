/*
 * Combat stats of an actor as whole numbers, supplied by subclasses; RoleActor reads MoveSpeed
 * from them for its current speed.
 */
namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 战斗属性
    /// </summary>
    public abstract class ActorProperty
    {
        public abstract int HpMax { get; }
        public abstract int Atk { get; }
        public abstract int Def { get; }
        public abstract int DefReduceRate { get; }
        public abstract int DmgSubRate { get; }
        public abstract int Crit { get; }
        public abstract int CritTimes { get; }
        public abstract int MoveSpeed { get; }
    }
}
