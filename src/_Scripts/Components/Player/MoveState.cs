/*
 * Movement states with pinned values; Run is 0, so it is default(MoveState).
 */
namespace _Scripts.Components.Player
{
    /// <summary>
    /// 移动状态
    /// </summary>
    public enum MoveState
    {
        Run = 0,
        Squat = 1,
        Stand = 2
    }
}
