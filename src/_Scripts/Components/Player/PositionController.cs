/*
 * Base for components that move and turn a RoleActor. Normally Update turns the actor toward
 * TargetRotation and calls the subclass's sync every frame. In movie mode sync is skipped, and
 * turning waits until the navigation agent's destination matches the actor's position;
 * IsMoveAnimContinue reports whether that move is still going on. Subclasses reposition the actor
 * through the Drag helpers and resize the CharacterController, which exists only for player
 * actors.
 */
using UnityEngine;
using _Scripts.Config;
using _Scripts.Util;
using _Scripts.CsvDataUtil;
using GameLogic;
using _Scripts.Components.Actor;

namespace _Scripts.Components.Player
{
    public abstract class PositionController : MonoBehaviour
    {
		protected RoleActor actor;
		protected CharacterController cc;

		protected abstract void sync();

        public bool IsMoveAnimContinue { get; protected set; }

        public float height = 1.7f;
		public MoveState moveState = MoveState.Stand;
        public float Speed { get { return actor.getCurSpeed(); } }
        public Quaternion TargetRotation { get; set; }
        public bool IsMovieMode { get; set; }

		public bool IsRunState
        {
			get
            {
                if(actor.IsPlayer)
                {
                    // For players, running also needs the animator to allow it and the player not
                    // to be squatting. Other actors only need the Run state.
                    return actor.animatorController.IsCanRun() 
                        && moveState == MoveState.Run 
                        && !actor.animatorController.IsSquating();
                }
                else
                {
                    return moveState == MoveState.Run;
                }
			}
		}

        public bool isCanRun()
        {
            if(actor.IsDead())
            {
                return false;
            }
            if(actor.IsComa())
            {
                return false;
            }
            if(moveState == MoveState.Squat)
            {
                return false;
            }
            if(!actor.animatorController.IsCanRun())
            {
                return false;
            }

            return true;
        }

		public bool IsSquatState
		{
			get { return actor.animatorController.IsSquating(); }
		}

		protected virtual void Awake()
        {
			actor = GetComponent<RoleActor>();
            if (actor.IsPlayer)
            {
                // Only players get a CharacterController, so cc stays null for other actors.
                // setHeight and the enable and disable methods check for that.
                cc = GetComponent<CharacterController>();
            }
            TargetRotation = transform.rotation;
		}

		// Update is called once per frame
		protected virtual void Update ()
		{
            if (IsMovieMode)
            {
                NavMeshAgent agent = actor.navMeshAgent;
                IsMoveAnimContinue = (agent.destination != actor.transform.position);
                if (!IsMoveAnimContinue)
                {
                    updateRotationToTarget();
                }
            }
            else
            {
                updateRotationToTarget();
                sync();
            }
		}

        private void updateRotationToTarget()
        {
            float deltaAngle = Quaternion.Angle(transform.rotation, TargetRotation);
            if (deltaAngle < 1f)
            {
                return;
            }
            if(actor.IsDead() || actor.IsComa())
            {
                return;
            }
            // Small differences under 5 degrees snap straight to the full target. Larger ones move
            // part of the way toward a target holding only its yaw: at a frame time of 0.02 the
            // Lerp factor is 0.2, so each frame covers 20% of the remaining turn.
            if(deltaAngle < 5f)
            {
                transform.rotation = TargetRotation;
            }
            else
            {
                Quaternion yOnlyRotation = Quaternion.Euler(new Vector3(0, TargetRotation.eulerAngles.y, 0));
                transform.rotation = Quaternion.Lerp(transform.rotation, yOnlyRotation, Time.deltaTime * 10);
            }
        }

        public void setStopMove()
        {
            IsMoveAnimContinue = false;
        }

        protected void Drag(float x, float z)
        {
            if (actor.navMeshAgent == null)
            {
                float ny;
                // If no ground height is found at x, z, the actor is not moved.
                if (_Scripts.Util.Nav.find_y(x, z, out ny))
                {
                    Drag(x, ny, z);
                }
            }
            else
            {
                float ny;
                if (_Scripts.Util.Nav.find_y(x, z, out ny))
                {
                    // The agent is switched off around the position change so the new position is
                    // set while the agent is not steering, then switched back on.
                    actor.navMeshAgent.enabled = false;
                    Drag(x, ny, z);
                    actor.navMeshAgent.enabled = true;
                }
            }
        }

        protected void Drag(float x, float y, float z)
        {
            actor.transform.position = new Vector3(x, y, z);
        }

        protected void Drag_Diff(float dx, float dy, float dz)
        {
            actor.transform.position += new Vector3(dx, dy, dz);
        }

        public void setHeight(float height)
        {
            this.height = height;
            if (cc == null) { return; }

            cc.height = height;
            // Centering at half height puts the capsule's bottom at the actor's origin: height 1.7
            // gives center y 0.85.
            cc.center = new Vector3(0, height / 2, 0);
        }

        public void DisableCharactercontroller()
        {
            if(cc!=null)
            {
                cc.enabled = false;
            }
        }

        public void EnableCharactercontroller()
        {
            if (cc != null)
            {
                cc.enabled = true;
            }
        }
    }
}
