using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 主角: the local player's actor.
    /// </summary>
    public class MyPlayerActor : RoleActor
    {
        public override bool IsPlayer
        {
            get { return true; }
        }

        public override ActorType actorType
        {
            get { return ActorType.Player; }
        }

        /// <summary>
        /// Whether pos is within radius of the player on the ground plane.
        /// </summary>
        public bool IsNear(Vector3 pos, float radius)
        {
            float dx = pos.x - transform.position.x;
            float dz = pos.z - transform.position.z;
            return dx * dx + dz * dz <= radius * radius;
        }
    }
}
