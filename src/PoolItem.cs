/*
 * Wraps a pooled GameObject so it can be restarted and then switch itself off. play reactivates
 * the object, restarts its particle systems from empty and, for a non-negative lifetime, arms a
 * timer. LateUpdate advances that timer until it deactivates the object, which lets the pool hand
 * it out again.
 */
using UnityEngine;
using _Scripts.Util;

public class PoolItem : MonoBehaviour {
    private GameObject m_object;
    private Transform m_transform;
    private ParticleSystem[] ps;
    private bool isDelayDestroy;
    private float lifeTime;
    private float curTime;
    private float addTime;
    public Transform Trans
    {
        get { return this.m_transform; }
    }

    public GameObject Obj
    {
        get { return this.m_object; }
    }


    void Awake()
    {
        m_object = gameObject;
        m_transform = transform;
        // Passing true also collects particle systems on children that are inactive at this
        // moment.
        ps = GetComponentsInChildren<ParticleSystem>(true);
	}


    void LateUpdate()
    {
        if (!isDelayDestroy)
        {
            return;
        }
        curTime += Time.deltaTime;
        if(curTime>=lifeTime)
        {
            isDelayDestroy = false;
            this.Destory();
        }
    }


    public float getCurLeftTime()
    {
        // The remaining time leaves out the extra addTime. With aliveTime 2 and addTime 0.5 the
        // timer runs to 2.5, so after 1 second this returns 1.
        return Mathf.Max(0, lifeTime - curTime - addTime);
    }

    public void play(float aliveTime, bool isNotEffectedByParentActive = false, float addTime = 0)
    {
        this.addTime = addTime;
        this.setActive(true);
        if (ps != null && ps.Length > 0)
        {
            if (isNotEffectedByParentActive)
            {
                // Detaching from the parent keeps the effect visible when the parent is
                // deactivated. This only happens when the object has particle systems.
                this.m_transform.SetParent(null);
            }
            for (int i = 0, len = ps.Length; i < len; ++i)
            {
                ps[i].Clear();
                ps[i].Play();
            }
        }
        // A negative aliveTime arms no timer, so the object stays active until something else
        // deactivates it.
        if (aliveTime >= 0)
        {
            DelayDestroy(aliveTime + addTime);
        }
    }


    private void DelayDestroy(float t)
    {
        isDelayDestroy = true;
        curTime = 0f;
        lifeTime = t;
    }


    private void Destory()
    {
        if (m_object.activeSelf)
        {
            this.setActive(false);
        }
    }


    public bool isActive()
    {
        return m_object.activeSelf;
    }

    private void setActive(bool active)
    {
        m_object.SetActive(active);
    }
}
