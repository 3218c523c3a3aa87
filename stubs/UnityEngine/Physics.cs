// Stand-ins for physics and navigation: colliders the host places (a BoxCollider is an
// axis-aligned box), Physics.Raycast against them, CharacterController, NavMeshAgent moving
// straight toward its destination at its speed each frame, and ParticleSystem.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public sealed class CharacterController : Collider
    {
        public bool isGrounded { get; set; }
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>The nearest hit on an enabled box collider of an active object whose layer is in the mask.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            Vector3 dir = direction.normalized;
            bool hit = false;
            foreach (GameObject go in Scene.AllObjects())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                // Only BoxColliders are tested, so a CharacterController or any other collider is
                // never hit, whereas Unity's Raycast tests every kind of collider.
                foreach (BoxCollider box in go.GetComponents<BoxCollider>())
                {
                    float d;
                    if (box.enabled && Intersect(box, origin, dir, out d) && d <= maxDistance && (!hit || d < hitInfo.distance))
                    {
                        hit = true;
                        hitInfo = new RaycastHit { point = origin + dir * d, distance = d };
                    }
                }
            }
            return hit;
        }

        static bool Intersect(BoxCollider box, Vector3 origin, Vector3 dir, out float distance)
        {
            Vector3 c = box.transform.position + box.center;
            Vector3 half = Vector3.Scale(box.size, box.transform.lossyScale) * 0.5f;
            float near = 0, far = float.MaxValue;
            float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z };
            float[] lo = { c.x - half.x, c.y - half.y, c.z - half.z }, hi = { c.x + half.x, c.y + half.y, c.z + half.z };
            distance = 0;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return false;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return false;
            }
            // A ray that starts inside the box hits it at distance 0 here, whereas Unity's Raycast
            // does not report a collider that contains the ray's origin.
            distance = near;
            return true;
        }
    }

    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance = 0,
        LowQualityObstacleAvoidance = 1,
        MedQualityObstacleAvoidance = 2,
        GoodQualityObstacleAvoidance = 3,
        HighQualityObstacleAvoidance = 4
    }

    public sealed class NavMeshAgent : Behaviour, ITicking
    {
        Vector3? target;
        bool stopped;

        public float speed { get; set; } = 3.5f;
        public float radius { get; set; } = 0.5f;
        public int avoidancePriority { get; set; } = 50;
        public bool autoTraverseOffMeshLink { get; set; } = true;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public bool hasPath { get; private set; }

        /// <summary>The last target set; before any, where the agent stands.</summary>
        public Vector3 destination
        {
            get { return target ?? transform.position; }
            set { SetDestination(value); }
        }

        public bool SetDestination(Vector3 target)
        {
            this.target = target;
            hasPath = true;
            // This stub has no navmesh to check, so it always returns true and hasPath is set at
            // once, whereas Unity returns false when the path cannot be requested.
            return true;
        }

        /// <summary>Halts on the path, which is kept; only Resume moves the agent again.</summary>
        public void Stop()
        {
            stopped = true;
        }

        public void Resume()
        {
            stopped = false;
        }

        void ITicking.Tick(float dt)
        {
            if (!hasPath || stopped || !enabled) return;
            Vector3 gap = target.Value - transform.position;
            float step = speed * dt;
            if (gap.magnitude <= step)
            {
                transform.position = target.Value;
                hasPath = false;
            }
            else
            {
                transform.position += gap.normalized * step;
            }
        }
    }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        /// <summary>
        /// Nothing sets isPlaying back to false here, whereas Unity's isPlaying turns false once a
        /// system that does not loop has finished.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
        }

        /// <summary>Removes the live particles; nothing is drawn, so there are none to keep.</summary>
        public void Clear()
        {
        }
    }
}
