/*
 * Base for animated, moving actors: on Awake it finds its Animator, AnimatorController and
 * NavMeshAgent, and it keeps HP, max HP and a coma flag in step with the server's full data and
 * partial updates. Subclasses set property, from which getCurSpeed reads the move speed.
 */
using System.Linq;
using _Scripts.Net.Protobuf;
using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 角色: an actor that is animated and moves (players and monsters).
    /// </summary>
    public abstract class RoleActor : BaseActor
    {
        public Animator animator;
        public AnimatorController animatorController;
        public NavMeshAgent navMeshAgent;
        protected ActorProperty property;
        private bool isComa;
        public int Hp { get; private set; }
        public int HpMax { get; private set; }

        protected virtual void Awake()
        {
            // Takes the first Animator among the children, inactive ones included; null if there
            // is none.
            Animator[] animators = GetComponentsInChildren<Animator>(true);
            animator = animators.Length > 0 ? animators[0] : null;
            animatorController = GetComponent<AnimatorController>();
            navMeshAgent = GetComponent<NavMeshAgent>();
        }

        public override void InitActor(ActorData actorData)
        {
            base.InitActor(actorData);
            isComa = IsComaState(actorData);
            Hp = actorData.Hp;
            HpMax = actorData.MaxHp;
        }

        public override void UpdateActor(RoomUpdate.Types.UpdateActor update)
        {
            base.UpdateActor(update);
            // A partial update only touches what its types name: coma is recomputed on State or
            // All, and HP and max HP are taken together on Hp or All.
            if (Has(update, RoomUpdate.Types.UpdateActor.Types.Type.State))
            {
                isComa = IsComaState(update.Actor);
            }
            if (Has(update, RoomUpdate.Types.UpdateActor.Types.Type.Hp))
            {
                Hp = update.Actor.Hp;
                HpMax = update.Actor.MaxHp;
            }
        }

        private static bool IsComaState(ActorData data)
        {
            // In coma when any entry of the state map has a ComaType other than None; an empty map
            // means no coma.
            return data.State.Values.Any(s => s.ComaType != RoleStateData.Types.ComaType.None);
        }

        /// <summary>
        /// 当前移动速度, from the actor's stats; 0 without them.
        /// </summary>
        public float getCurSpeed()
        {
            return property == null ? 0 : property.MoveSpeed;
        }

        public bool IsDead()
        {
            return isDead;
        }

        /// <summary>
        /// 昏迷: stunned or knocked down.
        /// </summary>
        public bool IsComa()
        {
            return isComa;
        }
    }
}
