using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 受击动画: plays the hit reaction on the hurt layer and ends it after its time.
    /// </summary>
    public class HurtAnimationController
    {
        private readonly AnimatorController owner;
        private float hurtLeft;

        public HurtAnimationController(AnimatorController owner)
        {
            this.owner = owner;
        }

        public void Play(float seconds)
        {
            hurtLeft = seconds;
            owner.animator.Play("hurt", owner.HurtLayerIndex);
        }

        public void LateUpdate()
        {
            if (hurtLeft > 0)
            {
                hurtLeft -= Time.deltaTime;
                if (hurtLeft <= 0)
                {
                    owner.animator.Play("empty", owner.HurtLayerIndex);
                }
            }
        }
    }

    /// <summary>
    /// 动画控制: plays the actor's states on its Animator and keeps its ground and squat state.
    /// </summary>
    public class AnimatorController : MonoBehaviour
    {
        public RoleActor actor;
        public Animator animator;
        public int HurtLayerIndex { get; set; }
        public HurtAnimationController hurtAnimationController;
        private bool isGrounded = true;

        public virtual void Awake()
        {
            actor = GetComponent<RoleActor>();
            Animator[] animators = GetComponentsInChildren<Animator>(true);
            animator = animators.Length > 0 ? animators[0] : null;
            hurtAnimationController = new HurtAnimationController(this);
        }

        public void SimplePlay(string state)
        {
            animator.Play(state);
        }

        /// <summary>
        /// Standing or idle: the actor is not being moved.
        /// </summary>
        public bool IsInStillMoveState()
        {
            return actor.navMeshAgent == null || !actor.navMeshAgent.hasPath;
        }

        public bool IsSquating()
        {
            return animator.GetCurrentAnimatorStateInfo(0).IsName("squat");
        }

        /// <summary>
        /// Running needs the ground and no squat.
        /// </summary>
        public bool IsCanRun()
        {
            return isGrounded && !IsSquating();
        }

        public void setGroundState(bool grounded)
        {
            isGrounded = grounded;
        }

        /// <summary>
        /// Back to idle, or to running while the actor moves, after a jump or a squat.
        /// </summary>
        public void RecoverMoveState()
        {
            SimplePlay(IsInStillMoveState() ? "idle" : "run");
        }
    }
}
