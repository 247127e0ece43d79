/*
 * Declares camera data structs: a serializable camera setting with field of view, offset and
 * angle, a shake description with per-axis curves, a strength and a length, a kill target record,
 * and a shake buffer entry that adds lastTime and an isUsed flag to the shake fields.
 */
using System;
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.Core
{
[Serializable]
public struct CameraVO {
    public int id;
    public float fieldOfView;
    public Vector3 offsetPos;
    public Vector3 angle;
}

public struct CamShakeData
{
    public float startTime;
    public int belongskillID;
    /// <summary>
    /// 震动动画曲线
    /// </summary>
    public AnimationCurve xCurve;
    public AnimationCurve yCurve;
    public AnimationCurve zCurve;
    public bool localByCamera;
    /// <summary>
    /// 震动强度系数  根据战斗表取得
    /// </summary>
    public float strongValue;

    /// <summary>
    /// 曲线长度
    /// </summary>
    public float lastTime;
}

[Serializable]
public struct KillplayerVO
{
    public int id;
    public string target;
}

/// <summary>
/// 震动buffer
/// </summary>
public struct CamShakeInstance
{
    public int id;
    public int belongSkillID;
    public float delayTime;
    public AnimationCurve xCurve;
    public AnimationCurve yCurve;
    public AnimationCurve zCurve;
    public bool localByCamera;

    //标记
    public float lastTime;
    public bool isUsed;
}
}
