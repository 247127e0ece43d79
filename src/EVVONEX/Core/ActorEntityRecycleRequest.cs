/*
 * Holds the bone or type name, the part names and the GameObject needed to return an actor to its
 * pool; the part array is stored by reference.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public struct ActorEntityRecycleRequest
    {
        public string typeName;
        public string[] partName;
        public GameObject innerGO;

        public ActorEntityRecycleRequest(string typeName, string[] partnames, GameObject innerGO)
        {
            this.typeName = typeName;
            partName = partnames;
            this.innerGO = innerGO;
        }
    }
}
