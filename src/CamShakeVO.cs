/*
 * Holds one camera shake entry as serializable data: a start delay, one animation curve per axis,
 * a local flag and a skill id.
 */
using System;

[Serializable]
public struct CamShakeVO
{
    public int id;
    public float delayTime;
    public UnityEngine.AnimationCurve xCurve;
    public UnityEngine.AnimationCurve yCurve;
    public UnityEngine.AnimationCurve zCurve;
    public bool localByCamera;
    public int belongskillID;
}
