/*
 * Keeps one HpInfo child object above the actor at the height Init gives, and destroys it when
 * this component is destroyed.
 */
using UnityEngine;

namespace _Scripts.Components.Actor
{
    /// <summary>
    /// 血条: the HP bar shown above the actor.
    /// </summary>
    public class HpInfoManager : MonoBehaviour
    {
        private GameObject bar;

        public void Init(float heightOffset)
        {
            // Repeated Init calls reuse the bar and only move it.
            if (bar == null)
            {
                bar = new GameObject("HpInfo");
                bar.transform.parent = transform;
            }
            bar.transform.localPosition = new Vector3(0, heightOffset, 0);
        }

        public void OnDestroy()
        {
            if (bar != null)
            {
                DestroyImmediate(bar);
            }
        }
    }
}
