/*
 * Declares plain data structs: six strings describing a resource, two records that each hold a
 * Vector3 position, a Vector2 direction and a width, and a record of a node state change.
 */
using UnityEngine;

namespace EVVONEX.Core
{
public struct InfoCollectSceneVO
{
    public string resname;//资源名称
    public string restype;//资源类型
    public string resbelong;//模型归属
    public string resscene;//场景名称
    public string resdup;//场景副本地图
    public string resversion;//资源对外版本
}

[System.Serializable]
public struct BlockWallVO
{
    public int id;
    public Vector3 position;
    public Vector2 dir;
    public float width;
}

[System.Serializable]
public struct ChangeNodeStateVO
{
    /// <summary>
    /// 角色真实id,-1为主角
    /// </summary>
    public int id;
    /// <summary>
    /// 控制的目标的id
    /// </summary>
    public int targetNodeID;
    /// <summary>
    /// 控制的目标状态
    /// </summary>
    public int targetState;
}

[System.Serializable]
public struct SameSideVO
{
    /// <summary>
    /// SameSideVO has exactly the fields of BlockWallVO, so only the type tells them apart.
    /// </summary>
    public int id;
    public Vector3 position;
    public Vector2 dir;
    public float width;
}
}
