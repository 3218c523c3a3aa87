using UnityEngine;

namespace _Scripts.Util
{
    /// <summary>
    /// 导航: the ground under a point.
    /// </summary>
    public static class Nav
    {
        /// <summary>
        /// Ground layer (8), as the players' ground probe uses it.
        /// </summary>
        private const int groundMask = 256;

        /// <summary>
        /// The ground height at x, z; false when there is no ground there.
        /// </summary>
        public static bool find_y(float x, float z, out float y)
        {
            RaycastHit hit;
            if (Physics.Raycast(new Vector3(x, 1000f, z), Vector3.down, out hit, 2000f, groundMask))
            {
                y = hit.point.y;
                return true;
            }
            y = 0;
            return false;
        }
    }
}
