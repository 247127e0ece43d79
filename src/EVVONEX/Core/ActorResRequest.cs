/*
 * Carries one combine request: the actor type, the part names and the callback that receives the
 * finished GameObject.
 */
using UnityEngine;

namespace EVVONEX.Core{
public struct ActorResRequest
{
    public string typeName;
    public string[] partName;
    public LoadResFinishDelegate allskinsFinishCallback;

    private float reqPassTime;

    public ActorResRequest(string typeName, string[] partnames,   LoadResFinishDelegate allFinishCallback)
    {
        reqPassTime = 0f;
        this.typeName = typeName;
        // The part names are copied, so later changes to the caller's array do not alter this
        // request's lookup key.
        if (null != partnames)
        {
            int Count = partnames.Length;
            partName = new string[Count];
            for (int i = 0; i < Count; i++)
            {
                partName[i] = partnames[i];
            }
        }
        else
        {
            partName = null;
        }
        this.allskinsFinishCallback = allFinishCallback;
    }
    /// <summary>
    /// Always true, so ActorResManager keeps retrying an unfinished request on every Update.
    /// </summary>
    public bool IsInTime()
    {
        return true;
    }
}
}
