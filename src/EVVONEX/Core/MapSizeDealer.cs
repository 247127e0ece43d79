/*
 * Passes the copy's map size to the renderer: Prepare hands the first map size node to
 * MapRenderManager.SetMapSizeVO, and GetNodeTypeByID marks map size node ids as MapSize. The
 * dealer does no per-frame work, ignores server node events and resets nothing in Destroy.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// 地图大小节点
    /// </summary>
    public class MapSizeDealer : AbstractDupInfoDealer
    {
        private MapSizeVO[] mapSizeVOArray;

        public MapSizeDealer()
        {
        }

        /// <summary>
        /// Stores the array reference only; applying it waits for Prepare.
        /// </summary>
        public override void Init(CopyVOData copyVOData)
        {
            mapSizeVOArray = copyVOData.mapSizeVOArray;
        }

        public override void Prepare()
        {
            // Only the first node is used; with none, SetMapSizeVO is not called at all.
            if (mapSizeVOArray != null && mapSizeVOArray.Length > 0)
            {
                MapSizeVO mapSizeVO = mapSizeVOArray[0];
                MapRenderManager.Instance.SetMapSizeVO(mapSizeVO);
            }
        }

        public override Vector3 GetPointByID(int id)
        {
            return Vector3.zero;
        }

        public override void ReallyStart()
        {

        }

        public override void Update()
        {

        }

        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (mapSizeVOArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < mapSizeVOArray.Length; i++)
            {
                MapSizeVO targetVO = mapSizeVOArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.MapSize;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int protoID, long timestamp)
        {
            return false;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        public override void Destroy()
        {

        }
    }
}
