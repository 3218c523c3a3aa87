using UnityEngine;

namespace _Scripts.Components.Player
{
    /// <summary>
    /// 主角的位置控制: the local player's mover; each frame it moves the player by the vertical
    /// speed that syncMovingY computes.
    /// </summary>
    public class MyPlayerPositionController : PlayerPositionController
    {
        protected override void sync()
        {
            Drag_Diff(0, syncMovingY() * Time.deltaTime, 0);
        }
    }
}
