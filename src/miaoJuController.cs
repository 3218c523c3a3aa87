/*
 * Eases its own transform each frame from its current pose toward a rest pose (toV3, toAngle). It
 * snaps back to a start pose (fromV3, fromAngle) when doAction runs or isDoAction is set, and
 * forces scale to one throughout.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class miaoJuController : MonoBehaviour {
    private Transform m_transform;

    public bool isDoAction = false;

    public Vector3 fromAngle = new Vector3(0f ,40f,-25f);
    public Vector3 toAngle = new Vector3(0f, 0f, 0f);

    private Vector3 curAngle;
    private Vector3 curV3;
    public Vector3 fromV3 = new Vector3(1.4f, -0.4f, -0.1f);
    public Vector3 toV3 = new Vector3(0f, 0f, 0f);
    public float actionFactor = 10f;

    void Awake()
    {
        m_transform = transform;

    }

	// Update is called once per frame
	void Update () {
        updateAction();

        // updateAction has already run this frame, so a triggered snap shows the start pose now
        // and easing resumes next frame.
        if(isDoAction)
        {
            doAction();
        }
    }

    //public function
    public void doAction()
    {
        curV3 = fromV3;
        curAngle = fromAngle;
        transform.localPosition = curV3;
        transform.localEulerAngles = curAngle;
        transform.localScale = Vector3.one;

        isDoAction = false;
    }

    void updateAction()
    {
        // Each frame closes a share of the remaining gap, about 0.17 at 60 fps with actionFactor
        // 10. Lerp clamps the share to 1, so a large factor jumps straight to the target.
        curAngle = Vector3.Lerp(curAngle, toAngle, Time.deltaTime * actionFactor);
        curV3 = Vector3.Lerp(curV3, toV3, Time.deltaTime * actionFactor);
        m_transform.localPosition = curV3;
        m_transform.localEulerAngles = curAngle;
        m_transform.localScale = Vector3.one;
    }
}
