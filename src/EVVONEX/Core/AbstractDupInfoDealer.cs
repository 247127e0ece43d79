/*
 * Abstract contract for a handler built from CopyVOData. It resolves node IDs to positions and
 * trigger types and reports whether it accepted server node activations and completions.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    //初期化、Update、Destroy
    public abstract class AbstractDupInfoDealer
    {
        public abstract void Init(CopyVOData copyVOData);
        public abstract void Prepare();
        public abstract void ReallyStart();
        public abstract Vector3 GetPointByID(int id);
        public abstract void Update();
        public abstract void Destroy();
        public abstract ETriggerType GetNodeTypeByID(int id);

        public abstract bool OnServerActiveNewNode(int nodeID, long timestamp);
        public abstract bool OnServerFinishNode(int nodeID);
    }
}
