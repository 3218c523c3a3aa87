/*
 * Opens the door by playing its Animation component's default clip forward, and closes it by
 * playing the same clip in reverse.
 */
using UnityEngine;

namespace _Scripts.Components.Trap
{
    public class Door : TrapController
    {
        private Animation m_anim;
        private AnimationClip m_ac;

        // Use this for initialization
        private void Awake()
        {
            m_anim = GetComponent<Animation>();
            m_ac = m_anim.clip;
        }

        protected override void activate()
        {
            m_anim[m_ac.name].speed = 1f;
            m_anim.Play();
        }

        protected override void deactivate()
        {
            if (!m_anim.isPlaying)
            {
                // If the clip is idle, its time is moved to the end so the reverse run starts from
                // the fully open pose.
                m_anim[m_ac.name].time = m_ac.length;
            }

            m_anim[m_ac.name].speed = -1f;
            m_anim.Play();
        }
    }
}
