/*
 * Steers a monster's NavMeshAgent toward positions sent over the network, overriding sync from
 * PositionController. setNavAim stores the target points and heading, seeds a dead-reckoning
 * estimate, raises IsMoveAnimContinue and switches to approach. Each sync first halts pathing
 * while a skill act plays or the monster is dead or in coma, and resumes the agent otherwise. It
 * then moves the estimate along the received direction and speeds the agent up, to at most double,
 * to chase the estimate when the monster strays more than 0.3 units from it. On arrival it snaps
 * into place, switches to over and clears the move-animation flag.
 */
using UnityEngine;
using _Scripts.Components.Actor;
using _Scripts.CsvDataUtil; 
using _Scripts.Components.Player;

namespace _Scripts.Components.Monster {
    public class MonsterPositionController :PositionController {
        #region rpc
        /// <summary>
        /// x,z is the first received point and dx,dz the next one; end means x,z is the final stop.
        /// </summary>
        public float x;
        public float z;
        public float dx;
        public float dz;
        public bool  end;
        private Vector3 estimate_position;
        private Vector3 estimate_delta;
        /// <summary>
        /// With end set, the estimate starts at the monster and heads toward x,z. Otherwise it
        /// starts at x,z and heads toward dx,dz.
        /// </summary>
        public void setNavAim(float x, float z, float dx, float dz, float w, bool end) {
            this.TargetRotation = Quaternion.Euler(0, w, 0);
            this.x = x;
            this.z = z;
            this.dx = dx;
            this.dz = dz;
            this.end = end;
            this.IsMoveAnimContinue = true;
            this.syncState = SyncState.approach;

            if(end) {
                estimate_position = transform.position;
                estimate_delta = new Vector3(x - transform.position.x, 0, 
                        z - transform.position.z).normalized; 
            } else {
                estimate_position = new Vector3(x, 0, z);
                estimate_delta = new Vector3(dx - x, 0, dz - z).normalized;
                // The squared distance is compared with max_deviation itself, so with 0.3 an
                // estimate more than about 0.55 units away marks the monster deviated at once.
                if(estimate_diff_square() > max_deviation) {
                    is_deviated = true;
                }
            }
        }

        /// <summary>
        /// Deviation starts above 0.3 units and clears below 0.1; the gap keeps the flag from
        /// flickering.
        /// </summary>
        private static float max_deviation = 0.3f; 
        private static float min_deviation = 0.1f;
        #endregion
        public bool is_deviated = false;
        public enum SyncState { 
            over = 0, 
            approach = 1,
        }
        public SyncState syncState = SyncState.over;

        protected override void sync() {
            //skill is playing, stop searching path
            if(((MonsterAnimatorController)actor.animatorController).is_skill_playing()) {
                if(actor.navMeshAgent.hasPath) {
                    actor.navMeshAgent.Stop();
                }
                return;
            }
            //dying or dead , stop path
            if(actor.IsDead() || actor.IsComa()) {
                if(actor.navMeshAgent.hasPath) {
                    actor.navMeshAgent.Stop();
                }
                return;
            }
            // Reached only when neither pause applies, so the agent restarts after a skill ends or
            // the monster recovers.
            actor.navMeshAgent.Resume();
            switch(syncState) {
                case SyncState.over:
                    IsMoveAnimContinue = false;
                    is_deviated = false; 
                    break;
                // sm
                case SyncState.approach: 
                    float speed      = Speed; 
                    Vector3 cur_dest = cal_dest();

                    float est_diff_square = estimate_diff_square();
                    if(est_diff_square > max_deviation * max_deviation) {
                        is_deviated = true;
                    } else if(est_diff_square < min_deviation * min_deviation) {
                        is_deviated = false;
                    } 

                    // over check 
                    Vector3 target = targetDelta(cur_dest);
                    // Arrival uses this frame's travel: at speed 5 and a 0.02 s frame, anything
                    // within 0.1 units snaps into place.
                    if(target.magnitude <= speed * Time.deltaTime) {
                        transform.position = new Vector3(cur_dest.x, transform.position.y, cur_dest.z);
                        syncState = SyncState.over;
                    } else if(is_deviated) {
                        float key = 1;
                        float dt_diff       = Mathf.Sqrt(est_diff_square); 
                        // Deviation only survives at 0.1 units or more, so key starts at 1.1. A
                        // 0.15 gap gives 1.6, and any gap of 0.19 or more hits the cap of 2.
                        key = dt_diff/min_deviation + 0.1f;
                        if(key > 2f) key = 2f;
                        actor.navMeshAgent.speed = speed * key;
                        // Re-pathing only when the x/z target changed avoids calling
                        // SetDestination every frame.
                        if(actor.navMeshAgent.destination.x != estimate_position.x || 
                                actor.navMeshAgent.destination.z != estimate_position.z
                          ) {
                            actor.navMeshAgent.SetDestination(new Vector3(
                                        estimate_position.x, 
                                        transform.position.y,
                                        estimate_position.z
                                        ));
                        }
                    } else {
                        actor.navMeshAgent.speed = speed;
                        if(actor.navMeshAgent.destination.x != cur_dest.x ||
                                actor.navMeshAgent.destination.z != cur_dest.z
                          ) {
                            actor.navMeshAgent.SetDestination(new Vector3(
                                        cur_dest.x,
                                        transform.position.y,
                                        cur_dest.z
                                        ));
                        }
                    }

                    // The estimate moves after steering, so the next frame measures against where
                    // the monster should now be.
                    update_estimate_position(cur_dest, speed);
                    break; 
            }
        }
        private void update_estimate_position(Vector3 dest, float speed) {
            float deltaX = dest.x - estimate_position.x;
            float deltaZ = dest.z - estimate_position.z;
            // This compares squared distance with one step, so with a 0.1 step the estimate snaps
            // once it is within about 0.32 units.
            if(deltaX * deltaX + deltaZ * deltaZ < speed * Time.deltaTime) {
                estimate_position = dest;
            } else {
                estimate_position += estimate_delta * speed * Time.deltaTime;
            }
        }

        private Vector3 cal_dest() {
            // Heads for the final stop when end is set, otherwise for the next point dx,dz, always
            // at the monster's current height.
            return end ? new Vector3(x, transform.position.y, z) : new Vector3(dx, transform.position.y, dz);
        }

        private Vector3 targetDelta(Vector3 d) {
            float deltaX = d.x - transform.position.x;
            float deltaZ = d.z - transform.position.z;
            return new Vector3(deltaX, 0, deltaZ);
        }

        private float estimate_diff_square() {
            float deltaX = estimate_position.x - transform.position.x;
            float deltaZ = estimate_position.z - transform.position.z;
            return deltaX * deltaX + deltaZ * deltaZ;
        }
    }

}
