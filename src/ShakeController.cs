/*
 * Moves a transform by time-based offsets on two independent channels, local position and local
 * Euler angles, each with its own segment state. addShootShakeAction starts a segment. Update then
 * adds an eased increment to the transform every frame and sums it in baseLoaction or
 * baseRotation, so a later restart can take back an unfinished offset. When a segment's time runs
 * out, its style decides whether the channel stops or chains another segment through
 * addShootShakeAction with isFirstStep false. Increments are added rather than assigned, so other
 * movement of the same transform is kept.
 */
using UnityEngine;

public class ShakeController : MonoBehaviour
{
    /// <summary>
    /// Once plays one segment and leaves its offset in place; bournd adds a second segment with the
    /// negated offset, ending where it began; PingPong runs the four segments described in
    /// UpdateShootShakePosition.
    /// </summary>
    public enum Style
    {
        Once,
        bournd,
        PingPong

    }

    /// <summary>
    /// Share of the offset covered at normalized time t: EaseIn 1-(1-t)^2, fast at first (half the
    /// time covers 75%); EaseOut t^2, slow at first (half the time covers 25%); Linear t.
    /// </summary>
    public enum Method
    {
        Linear,
        EaseOut,
        EaseIn,
    }

    public enum ShakeType
    {
        Position,
        Rotation,
    }

    /// <summary>
    /// Target of the shake; Awake fills it with this object's own transform when left unassigned.
    /// </summary>
    public Transform m_transform;

    /// <summary>
    /// Position channel state for the current segment: offset, duration, return duration and
    /// elapsed time. A fresh controller has shakeTime 0 and style Once, so the channel stays idle
    /// until a segment is added.
    /// </summary>
    private Vector3 shakeV3;
    private float shakeTime;
    private float secondShakeTime;
    private float curShakeTime;
    private Method method; 
    private Style style;
    private ShakeType type;

    /// <summary>
    /// Index of the current segment within a bournd or PingPong chain, set by the update method
    /// after each chained call.
    /// </summary>
    private int step;

    /// <summary>
    /// Rotation channel, same meanings as the position fields above, applied to localEulerAngles.
    /// </summary>
    private Vector3 shakeV3_r;
    private float shakeTime_r;
    private float secondShakeTime_r;
    private float curShakeTime_r;
    private Method method_r;
    private Style style_r;
    private int step_r;
    private ShakeType type_r;


    /// <summary>
    /// Sum of every increment each channel has added since its last first-step start; chained
    /// segments keep adding to it.
    /// </summary>
    private Vector3 baseLoaction;
    private Vector3 baseRotation;

    private bool resetPostion = true;

    void Awake()
    {
        if(m_transform == null)
        {
            m_transform = transform;
        }
    }

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        UpdateShootShakePosition();
        UpdateShootShakeRotation();
    }

    /// <summary>
    /// offset is one segment's full offset and duration its length. isFirstStep false chains the
    /// next segment internally, keeping step and the accumulated offset.
    /// </summary>
    public void addShootShakeAction(Vector3 offset, float duration , Method methodKind = Method.Linear, Style styleKind = Style.Once, float secondStepTime = 0, ShakeType shakeType = ShakeType.Position, bool isFirstStep = true)
    {
        // Chained calls skip this block, so the chain's step count and running sum carry over from
        // segment to segment.
        if(isFirstStep)
        {
            // Only the channel being started is reset.
            if(shakeType == ShakeType.Position)
            {
                step = 0;
            }
            else
            {
                step_r = 0;
            }
            if (resetPostion)
            {
                // Only a segment still in progress is undone; a finished one keeps its offset on the
                // transform, and the sum starts again from zero.
                if(shakeType == ShakeType.Position)
                {
                    if(curShakeTime < shakeTime)
                    {
                        m_transform.localPosition -= baseLoaction;
                    }
                    baseLoaction = Vector3.zero;
                }
                else
                {
                    if(curShakeTime_r < shakeTime_r)
                    {
                        m_transform.localEulerAngles -= baseRotation;
                    }
                    baseRotation = Vector3.zero;
                }
                
            }

        }




        // Only the named channel's segment is replaced; the other channel keeps running.
        if(shakeType == ShakeType.Position)
        {
            shakeV3 = offset;
            shakeTime = duration;
            secondShakeTime = secondStepTime;
            method = methodKind;
            style = styleKind;
            curShakeTime = 0;
            // type and type_r always hold their own channel's kind, so segments chained from the
            // update methods land back on the same channel.
            type = shakeType;
        }
        else
        {
            shakeV3_r = offset;
            shakeTime_r = duration;
            secondShakeTime_r = secondStepTime;
            method_r = methodKind;
            style_r = styleKind;
            curShakeTime_r = 0;
            type_r = shakeType;
        }



        
    }

    void UpdateShootShakePosition()
    {

        // Also true for a duration of 0 or less, so such a segment applies nothing and never
        // reaches the division below.
        if (curShakeTime >= shakeTime)
        {
            if (style == Style.Once)
            {
                return;
            }
            else if (style == Style.bournd)
            {
                if (step == 1)
                {
                    return;
                }
                else
                {
                    // The return uses the opposite curve, so it plays the forward motion reversed
                    // in time.
                    Method mirrored = Method.Linear;
                    if (method == Method.EaseIn)
                    {
                        mirrored = Method.EaseOut;
                    }
                    else if (method == Method.EaseOut)
                    {
                        mirrored = Method.EaseIn;
                    }
                    else
                    {
                        mirrored = Method.Linear;
                    }
                    // secondShakeTime serves as both the return's duration and its own second
                    // time. With offset (0,0.1,0), duration 0.1 and second time 0.3, the transform
                    // rises 0.1 over 0.1 s and comes back over 0.3 s. The new segment starts
                    // moving on the next frame, because this branch returns without a delta.
                    addShootShakeAction(-shakeV3, secondShakeTime,mirrored,style,secondShakeTime,type,false);
                    step = 1;
                }
            }
            else if (style == Style.PingPong)
            {
                // PingPong runs four segments. Each chained call swaps the two durations, and step
                // 1 reuses the already negated offset. So an offset x moves 0 to x to 0 to -x to 0 over
                // times T1, T2, T2, T1.
                if (step == 3)
                {
                    return;
                }
                else
                {
                    Method methodHere = Method.Linear;
                    if (method == Method.EaseIn)
                    {
                        methodHere = Method.EaseOut;
                    }
                    else if (method == Method.EaseOut)
                    {
                        methodHere = Method.EaseIn;
                    }
                    else
                    {
                        methodHere = Method.Linear;
                    }

                    if (step == 0)
                    {
                        addShootShakeAction(-shakeV3, secondShakeTime, methodHere, style, shakeTime, type, false);
                        step = 1;
                    }
                    else if (step == 1)
                    {
                        // This second flip undoes the first, so the third segment keeps the second
                        // one's curve: starting with EaseIn, the four segments run EaseIn,
                        // EaseOut, EaseOut, EaseIn.
                        if (methodHere == Method.EaseIn)
                        {
                            methodHere = Method.EaseOut;
                        }
                        else if (methodHere == Method.EaseOut)
                        {
                            methodHere = Method.EaseIn;
                        }
                        else
                        {
                            methodHere = Method.Linear;
                        }
                        // shakeV3 is already negated from step 0, so this segment moves from the
                        // start point toward minus the original offset.
                        addShootShakeAction(shakeV3, shakeTime, methodHere, style, secondShakeTime, type, false);
                        step = 2;
                    }
                    else if (step == 2)
                    {
                        // Negating again restores the original offset, bringing the transform back
                        // from the far side to the start.
                        addShootShakeAction(-shakeV3, secondShakeTime, methodHere, style, shakeTime, type, false);
                        step = 3;
                    }

                    
                }
            }
            return;
        }

        // Time.deltaTime follows Time.timeScale, so a shake pauses while time is scaled to 0.
        float nextShakeTime = curShakeTime + Time.deltaTime;
        Vector3 delta;
        // Clamping makes the increments add up to exactly shakeV3 even when the last frame
        // runs past the duration.
        float fromT = Mathf.Clamp01(curShakeTime / shakeTime);
        float toT = Mathf.Clamp01(nextShakeTime / shakeTime);

        if (method == Method.EaseIn)
        {
            // Difference of the remaining share (1-t)^2 between the two frames; from t 0 to 0.5
            // this moves 0.75 of shakeV3.
            delta = ((1 - fromT) * (1 - fromT) - (1 - toT) * (1 - toT)) * shakeV3 ;
        }
        else if (method == Method.EaseOut)
        {
            // From t 0 to 0.5 this moves only 0.25 of shakeV3; the rest follows in the second
            // half.
            delta =  (toT * toT - fromT * fromT) * shakeV3;
        }
        else
        {
            // Same rate every frame. With shakeTime 0.2 and a 0.02 s frame, each step is a tenth
            // of shakeV3; the last one stops at the duration.
            delta = (toT - fromT) * shakeV3;
        }
        curShakeTime = nextShakeTime;
       
        m_transform.localPosition += delta;


        // Kept in step with the transform so a first-step restart can subtract exactly what this
        // channel has added.
        baseLoaction += delta;
    }


    /// <summary>
    /// Same logic as UpdateShootShakePosition, using the _r fields and step_r and writing to
    /// localEulerAngles.
    /// </summary>
    void UpdateShootShakeRotation()
    {

        if (curShakeTime_r >= shakeTime_r)
        {
            if (style_r == Style.Once)
            {
                return;
            }
            else if (style_r == Style.bournd)
            {
                if (step_r == 1)
                {
                    return;
                }
                else
                {
                    Method mirrored = Method.Linear;
                    if (method_r == Method.EaseIn)
                    {
                        mirrored = Method.EaseOut;
                    }
                    else if (method_r == Method.EaseOut)
                    {
                        mirrored = Method.EaseIn;
                    }
                    else
                    {
                        mirrored = Method.Linear;
                    }
                    // Passing type_r keeps the return segment on the rotation channel.
                    addShootShakeAction(-shakeV3_r, secondShakeTime_r, mirrored, style_r, secondShakeTime_r, type_r, false);
                    step_r = 1;
                }
            }
            else if (style_r == Style.PingPong)
            {
                if (step_r == 3)
                {
                    return;
                }
                else
                {
                    Method methodHere = Method.Linear;
                    if (method_r == Method.EaseIn)
                    {
                        methodHere = Method.EaseOut;
                    }
                    else if (method_r == Method.EaseOut)
                    {
                        methodHere = Method.EaseIn;
                    }
                    else
                    {
                        methodHere = Method.Linear;
                    }

                    if (step_r == 0)
                    {
                        addShootShakeAction(-shakeV3_r, secondShakeTime_r, methodHere, style_r, shakeTime_r, type_r, false);
                        step_r = 1;
                    }
                    else if (step_r == 1)
                    {
                        if (methodHere == Method.EaseIn)
                        {
                            methodHere = Method.EaseOut;
                        }
                        else if (methodHere == Method.EaseOut)
                        {
                            methodHere = Method.EaseIn;
                        }
                        else
                        {
                            methodHere = Method.Linear;
                        }
                        addShootShakeAction(shakeV3_r, shakeTime_r, methodHere, style_r, secondShakeTime_r, type_r, false);
                        step_r = 2;
                    }
                    else if (step_r == 2)
                    {
                        addShootShakeAction(-shakeV3_r, secondShakeTime_r, methodHere, style_r, shakeTime_r, type_r, false);
                        step_r = 3;
                    }


                }
            }
            return;
        }

        float nextShakeTime = curShakeTime_r + Time.deltaTime;
        Vector3 delta;
        float fromT = Mathf.Clamp01(curShakeTime_r / shakeTime_r);
        float toT = Mathf.Clamp01(nextShakeTime / shakeTime_r);

        if (method_r == Method.EaseIn)
        {
            delta = ((1 - fromT) * (1 - fromT) - (1 - toT) * (1 - toT)) * shakeV3_r;
        }
        else if (method_r == Method.EaseOut)
        {
            delta = (toT * toT - fromT * fromT) * shakeV3_r;
        }
        else
        {
            delta = (toT - fromT) * shakeV3_r;
        }
        curShakeTime_r = nextShakeTime;
        // An offset of (0,0,10) adds 10 to the z Euler angle over the course of the segment.
        m_transform.localEulerAngles += delta;
        baseRotation += delta;
    }
}
