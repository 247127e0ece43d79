/*
 * Sets the scene fog colour from the copy data: Prepare builds a Color from the r, g, b and a
 * fields of the first fog node and passes it to SceneResManager. The other members only mark fog
 * node ids as FogSetting, and Destroy does nothing.
 */
using UnityEngine;

using EVVONEX.Scene;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class FogDealer : AbstractDupInfoDealer
    {
        private FogSettingVO[] fogVOArray;

        public FogDealer()
		{
		}

        public override void Init(CopyVOData copyVOData)
        {
            // Only the reference is kept; the colour is applied later, in Prepare.
            fogVOArray = copyVOData.fogSettingVOArray;
        }

        public override void Prepare()
        {
            // Only the first fog node counts; with no nodes SetFogColor is not called at all.
            if (fogVOArray != null && fogVOArray.Length > 0)
            {
                FogSettingVO vo = fogVOArray[0];
                Color fogColor = new Color(vo.r, vo.g, vo.b, vo.a);
                SceneResManager.Instance.SetFogColor(fogColor);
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
            if (fogVOArray != null) 
            {
                for (int i = 0; i < fogVOArray.Length; i++)
                {
                    FogSettingVO targetVO = fogVOArray[i];
                    if (targetVO.id == id)
                    {
                        return ETriggerType.FogSetting;
                    }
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
