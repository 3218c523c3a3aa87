/*
 * Base for traps driven through sync: subclasses supply activate and deactivate, which run only
 * when the requested state differs from isActive.
 */
using UnityEngine;

namespace _Scripts.Components.Trap
{
    public abstract class TrapController : MonoBehaviour
    {
        public bool isActive = false;

        protected abstract void activate();

        protected abstract void deactivate();

        public void sync(bool active)
        {
            if (active && !isActive)
            {
                activate();
            }
            else if (!active && isActive)
            {
                deactivate();
            }

            isActive = active;
        }
    }
}
