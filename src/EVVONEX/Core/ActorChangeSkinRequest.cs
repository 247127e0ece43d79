/*
 * Carries one skin-change request: the bone or type name, the part names before and after the
 * change, the live GameObject to reskin and the callback to run once all skins are loaded.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public struct ActorChangeSkinRequest
    {
        public GameObject innerGO;
        public string typeName;
        public string[] orgPartName;
        public string[] partName;
        private float reqPassTime;
        public LoadResFinishDelegate allskinsFinishCallback;

        public ActorChangeSkinRequest(string typeName, string[] orgPartName, string[] partnames, GameObject inGO, LoadResFinishDelegate allFinishCallback)
        {
            reqPassTime = 0;
            innerGO = inGO;
            this.typeName = typeName;
            this.orgPartName = orgPartName;
            // The new part names are copied into a fresh array, so later edits to the caller's
            // array do not reach this request; orgPartName keeps the caller's array itself.
            if (partnames != null)
            {
                int length = partnames.Length;
                partName = new string[length];
                for (int i = 0; i < length; ++i)
                {
                    partName[i] = partnames[i];
                }
            }
            else
            {
                partName = null;
            }
            allskinsFinishCallback = allFinishCallback;
        }

        public bool IsInTime()
        {
            return true;
        }
    }
}
