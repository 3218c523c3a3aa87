/*
 * Adds vertical movement and jump state on top of PositionController for player characters. It
 * tracks two kinds of ground: the CharacterController's contact flag, and an assumed ground flag
 * that a downward raycast refreshes every 0.1 seconds from the height above the ground layer. Each
 * call to syncMovingY combines both to update speedY, the animator's ground state and the jump
 * flag. Jump, Squat and Run set the starting speed or the movement state that it works with.
 */
using _Scripts.CsvDataUtil;
using UnityEngine;
using DG.Tweening;

namespace _Scripts.Components.Player
{
	public abstract class PlayerPositionController : PositionController
	{
		protected override void Awake()
		{
			base.Awake();
			actor.animatorController.setGroundState(true);
			isPlayerOnGround = true;
		}

		public float speedY; //跳起的起始速度, 降落速度由GlobalCsv.Get().fallA决定
		public bool isPreOnGround = true;
        public bool isPlayerOnGround = true;

        private float curDetectOnGroundTime;
        private float jumpMaxHeight = 1f;
        private float jumpingButStillOnGroundTime;
        private float detectOnGroundDeltaTime = 0.1f;
        public bool isJumping;
        private RaycastHit hitInfo;
        protected float sqrHeightDis;

		private void Start()
		{
			float g = GlobalCsv.Get().fallA;
			float v = GlobalCsv.Get().jumpV;
			// Peak height of a jump, from v²/(2g): jumpV 5 and fallA 10 give 1.25.
			jumpMaxHeight = v * v / 2 / g;
		}

        // Update is called once per frame
        protected override void Update ()
		{
			base.Update ();
            curDetectOnGroundTime += Time.deltaTime;
            if (curDetectOnGroundTime >= detectOnGroundDeltaTime)
            {
                // Subtracting the interval instead of zeroing keeps the leftover time, so checks
                // average one per 0.1 seconds.
                curDetectOnGroundTime -= detectOnGroundDeltaTime;
                detectOnGround();
            }
		}


        protected float syncMovingY()
		{
            bool isRealOnGround = IsRealOnGround();
            if (isRealOnGround)
            {
                this.isPlayerOnGround = true;
            }
            bool isThinkOnGround = IsThinkGrounded();
            bool isSlide = IsSlide();

            // Gravity accumulates while airborne or sliding. On the ground outside a jump, the
            // speed is held at a small constant downward value. While jumping on the ground it is
            // left unchanged, so a fresh jump speed survives.
            if (!isRealOnGround)
            {
                //下落状态，提高下落速度
                speedY -= GlobalCsv.Get().fallA * Time.deltaTime;
            }
            else if (isRealOnGround && isSlide)
            {
                //站立状态，滑向斜坡，提高下落速度
                speedY -= GlobalCsv.Get().fallA * Time.deltaTime;
            }
            else if (!isJumping)
            {
                speedY = -0.1f;
            }

			if (isPreOnGround != isThinkOnGround)
			{
				actor.animatorController.setGroundState(isThinkOnGround);
				if (isThinkOnGround)
				{
                    jumpDown();
				}
            }

            if (!isThinkOnGround && !isJumping)
            {
                // Squared distances are compared to avoid a square root. With jumpMaxHeight 1.25
                // the limit is about 1.56, so only deeper drops start the jump animation.
                if (sqrHeightDis > jumpMaxHeight * 1.25f * (jumpMaxHeight * 1.25f))
                {
                    //从一个平面过渡到下一个（或中间）平面时，会有瞬间时间是“认为”上一个平面下坠，此时不认为是真正的跳跃
                    actor.animatorController.SimplePlay("jump_up");
                    this.isJumping = true;
                }
            }

            if (isThinkOnGround && isJumping && speedY <= 0)
            {
                //跳的过程中，触碰到平面，认为动作已经完成
                jumpingButStillOnGroundTime += Time.deltaTime;
                // The jump ends only after more than 0.2 seconds of accumulated ground contact
                // while the player is not rising.
                if (jumpingButStillOnGroundTime > 0.2f)
                {
                    jumpingButStillOnGroundTime = 0;
                    jumpDown();
                }
            }

            isPreOnGround = isThinkOnGround;

			return speedY;
		}

		public virtual bool Jump()
		{
			if (IsThinkGrounded() && !isJumping && !actor.IsComa())
			{
				speedY = GlobalCsv.Get().jumpV;
				actor.animatorController.SimplePlay("jump_up");
				isJumping = true;
				return true;
			}
			return false;
		}

		public void jumpDown()
		{
            actor.animatorController.RecoverMoveState();
			isJumping = false;
		}


		public bool Squat()
		{
			// Toggles squatting by asking for the opposite of the animator's current squat state.
			// It then sets the animator's ground state to the inverse of the result.
			bool isSquating = Squat(actor.animatorController.IsSquating() ? false : true);
            actor.animatorController.setGroundState(!isSquating);
			return isSquating;
		}

		public bool Run(bool isRunState)
		{
			moveState = isRunState ? MoveState.Run : MoveState.Stand;
			return true;
		}

		public bool Squat(bool isSquating)
		{
            if (isSquating)
            {
                actor.animatorController.SimplePlay("squat");
            }
            else
            {
                actor.animatorController.RecoverMoveState();
            }
			this.moveState = isSquating ? MoveState.Squat : MoveState.Stand;
			return isSquating;
		}

        private void detectOnGround()
        {
            Vector3 pos = transform.position;
            // Casts down at most 50 units against layer mask 256. On a miss, both the ground flag
            // and sqrHeightDis keep their previous values.
            if (Physics.Raycast(pos, Vector3.down, out hitInfo, 50, 256))
            {
                sqrHeightDis = Vector3.SqrMagnitude(pos - hitInfo.point);
                // The grounded limit is 0.1 while jumping and 0.6 of the peak height otherwise.
                // With jumpMaxHeight 1.25, the player counts as grounded within 0.75 above the hit
                // point.
                float mx = isJumping ? 0.1f : jumpMaxHeight * 0.6f;
                this.isPlayerOnGround = sqrHeightDis < mx * mx;
            }
        }

        public bool IsThinkGrounded()
        {
            return isPlayerOnGround;
        }

        public bool IsRealOnGround()
        {
            return cc.isGrounded;
        }

        public virtual bool IsSlide()
        {
            return false;
        }
    }
}
