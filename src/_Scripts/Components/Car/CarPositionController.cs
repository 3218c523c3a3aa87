/*
 * Moves a car toward positions received over the network using its actor's NavMeshAgent. setNavAim
 * stores the target points and heading, seeds a dead-reckoning estimate and switches to approach.
 * Update then runs sync each frame. sync advances the estimate along the received direction at the
 * car's speed, and speeds the agent up to chase the estimate when the car drifts more than 3 units
 * from it, until it is back within 1 unit. Once the car is within one frame's travel of the
 * destination, it snaps onto it and the state returns to over.
 */
using UnityEngine;
using _Scripts.Components.Actor;
using _Scripts.CsvDataUtil; 

namespace _Scripts.Components.Car {
    public class CarPositionController: MonoBehaviour {

        /// <summary>
        /// Built from the heading w in setNavAim; this class only stores it.
        /// </summary>
        public Quaternion TargetRotation { get; set; }

        private CarActor actor;

        public void Awake() {
            actor = GetComponent<CarActor>();
        }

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
        /// With end set, the estimate starts at the car and heads toward x,z. Otherwise it starts
        /// at x,z and heads toward dx,dz.
        /// </summary>
        public void setNavAim(float x, float z, float dx, float dz, 
                float w, bool end) {
            this.TargetRotation = Quaternion.Euler(0, w, 0);
            this.x = x;
            this.z = z;
            this.dx = dx;
            this.dz = dz;
            this.end = end;
            this.syncState = SyncState.approach;

            if(end) {
                estimate_position = transform.position;
                estimate_delta = new Vector3(x - transform.position.x, 0, 
                        z - transform.position.z).normalized; 
            } else {
                estimate_position = new Vector3(x, 0, z);
                estimate_delta = new Vector3(dx - x, 0, dz - z).normalized;
                // The squared distance is compared with max_deviation itself, so with 3.0 an
                // estimate more than about 1.73 units away marks the car deviated at once.
                if(estimate_diff_square() > max_deviation) {
                    is_deviated = true;
                }
            }
        }

        /// <summary>
        /// Hysteresis band: deviation starts above 3 units and clears below 1, so the flag does not
        /// flicker near one value.
        /// </summary>
        private static float max_deviation = 3.0f; 
        private static float min_deviation = 1.0f;
        #endregion

        private void Update() {
            sync();
        }

        public bool is_deviated = false;
        public enum SyncState { 
            over = 0, 
            approach = 1,
        }
        public SyncState syncState = SyncState.over;
        private void sync() {
            switch(syncState) {
                case SyncState.over:
                    is_deviated = false;
                    break;
                // sm
                case SyncState.approach: 
                    float speed      = actor.Speed; 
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
                        // Deviation only survives at 1 unit or more, so key runs from 1.1 up to
                        // the 1.3 cap. For example, a 2 unit gap gives 2.1, capped to 1.3 times
                        // speed.
                        float key = 1;
                        float dt_diff       = Mathf.Sqrt(est_diff_square); 
                        key = dt_diff/min_deviation + 0.1f;
                        if(key > 1.3f) key = 1.3f;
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
                    // the car should now be.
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
            // at the car's current height.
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
