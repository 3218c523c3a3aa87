using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 车辆: moved by its nav agent toward the server's positions.
    /// </summary>
    public class CarActor : BaseActor
    {
        public float Speed = 6f;
        public NavMeshAgent navMeshAgent;

        private void Awake()
        {
            navMeshAgent = GetComponent<NavMeshAgent>();
        }

        public override bool IsPlayer
        {
            get { return false; }
        }

        public override ActorType actorType
        {
            get { return ActorType.Car; }
        }
    }
}
