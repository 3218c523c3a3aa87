/*
 * Adds monster idle behavior and skill detection to the shared AnimatorController. Each LateUpdate
 * runs the hurt animation update and then the standby logic. The standby logic builds a
 * StandByAnimation from the monster's scene refresh row once, on first use. Type 1 keeps a stand
 * act playing and plays a freestyle act after an idle interval; type 3 plays the freestyle act
 * once each time the monster comes to rest. is_skill_playing lets MonsterPositionController pause
 * pathing while a skill act runs on the base layer.
 */
using UnityEngine;
using _Scripts.Components.Actor;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil; 
using _Scripts.Components.Player;

namespace _Scripts.Components.Monster {
    public class MonsterAnimatorController : AnimatorController {
        /// <summary>
        /// Builds the standby data first if needed; a zero freestyle id stops freestyle playback
        /// for both types.
        /// </summary>
        public void RemoveFreestyleAnimation() {
            if (getStandbyAnimation() == null) return; 
            standByAnimation.freestyleActId = 0;
        }

        public override void Awake() {
            base.Awake();

            HurtLayerIndex = 1;
        }

        private void LateUpdate() {
            hurtAnimationController.LateUpdate();
            updateStandByAnimation();
        }

        private StandByAnimation standByAnimation;
        private bool isStandByAnimationInitialized = false;
        private float standByAcc = 0;
        /// <summary>
        /// Type 1 resets the idle timer while the monster moves outside its standby acts. The
        /// freestyle act takes priority once the timer passes the interval; otherwise the stand act
        /// is restarted whenever it is not playing.
        /// </summary>
        private void updateStandByAnimation() {
            StandByAnimation sa = getStandbyAnimation(); 
            if (sa == null) return;
            if (sa.type == 1) {
                if (!IsInStillMoveState() && !sa.IsInStandByAnimation(actor.animator)) {
                    standByAcc = 0;
                    return;
                }
                standByAcc += Time.deltaTime;
                if (sa.freestyleActId != 0 && standByAcc > sa.interval) {
                    actor.animatorController.SimplePlay(sa.freestyleActName);
                    standByAcc = 0;
                    return;
                } else if (sa.standActId != 0 && !sa.IsInStandByAnimation(actor.animator)) {
                    actor.animatorController.SimplePlay(sa.standActName);
                    return;
                }
            } else if(sa.type == 3) {
                // Type 3 rearms its one-shot freestyle act each time the monster leaves the still
                // state.
                if (!IsInStillMoveState()) {
                    standByAnimForPatrolCasted = false;
                    return;
                }
                if(!standByAnimForPatrolCasted) {
                    if(sa.freestyleActId != 0) {
                        actor.animatorController.SimplePlay(sa.freestyleActName);
                    }
                    standByAnimForPatrolCasted = true;
                }
            }
        }

        private StandByAnimation getStandbyAnimation() {
            // The flag is set before the lookup, so types other than 1 and 3 cache null and are
            // not looked up again.
            if (isStandByAnimationInitialized) return standByAnimation;
            isStandByAnimationInitialized = true;
            int refreshId = ((MonsterActor)actor).RefreshId;
            SceneRefresh refresh = SceneCsv.GetSceneRefresh(refreshId);
            if (refresh.baseAI == 1) {
                standByAnimation = new StandByAnimation();
                standByAnimation.type = refresh.baseAI;
                standByAnimation.standActId = refresh.baseAINum[0];
                // Act names are "act_" plus the id, so 12 becomes "act_12".
                standByAnimation.standActName = "act_" + refresh.baseAINum[0];
                standByAnimation.freestyleActId = refresh.baseAINum[1];
                standByAnimation.freestyleActName = "act_" + refresh.baseAINum[1];
                // The table value is in milliseconds: 5000 gives a 5 second idle interval.
                standByAnimation.interval = (float)refresh.baseAINum[2] / 1000;
            } else if(refresh.baseAI == 3) {
                standByAnimation = new StandByAnimation();
                standByAnimation.type = refresh.baseAI;
                standByAnimation.freestyleActId = refresh.baseAINum[1];
                standByAnimation.freestyleActName = "act_" + refresh.baseAINum[1];
            }
            return standByAnimation;
        }

        private bool standByAnimForPatrolCasted = false;

        /// <summary>
        /// During a transition, both the next and the current base-layer states are checked, so a
        /// skill counts while it blends in or out.
        /// </summary>
        public bool is_skill_playing() {
            if(animator.IsInTransition(0)) {
                if(SkillCsv.GetSkillByActHash(animator.GetNextAnimatorStateInfo(0).nameHash) != null)  {
                    return true;
                }
                if(SkillCsv.GetSkillByActHash(animator.GetCurrentAnimatorStateInfo(0).nameHash) != null)  {
                    return true;
                }
            }
            else {
                if(SkillCsv.GetSkillByActHash(animator.GetCurrentAnimatorStateInfo(0).nameHash) != null)  {
                    return true;
                }
            }
            return false;
        }

    }

    class StandByAnimation {
        public int type;
        public int standActId;
        public string standActName;
        public int freestyleActId;
        public string freestyleActName;
        public float interval;

        /// <summary>
        /// True if the current or next base-layer state is the stand or freestyle act; an act with
        /// id 0 is never matched.
        /// </summary>
        public bool IsInStandByAnimation(Animator animator) {
            AnimatorStateInfo animatorStateInfo = animator.GetCurrentAnimatorStateInfo(0);
            AnimatorStateInfo nextAnimatorStateInfo = animator.GetNextAnimatorStateInfo(0);
            if (standActId != 0 && animatorStateInfo.IsName(standActName)) {
                return true;
            } else if (standActId != 0 && nextAnimatorStateInfo.IsName(standActName)) {
                return true;
            } else if (freestyleActId != 0 && animatorStateInfo.IsName(freestyleActName)) {
                return true;
            } else if (freestyleActId != 0 && nextAnimatorStateInfo.IsName(freestyleActName)) {
                return true;
            }
            return false;
        }
    }
}
