/*
 * Starts tutorial guides when the server activates a guide node. OnServerActiveNewNode looks the
 * id up among the copy's guide nodes and, on a match, passes that node's guideType to
 * GuideLogicManager.StartNode. Init only stores the nodes, and no guide starts in Prepare or
 * ReallyStart.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class GuideDealer : AbstractDupInfoDealer
    {
        private ShowGuideVO[] guideArray;

        public GuideDealer()
        {
        }

        public override void Init(CopyVOData copyVOData)
        {
            guideArray = copyVOData.showGuideVOArray;
        }

        public override void Prepare()
        {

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
            if (guideArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < guideArray.Length; i++)
            {
                ShowGuideVO targetVO = guideArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.ShowGuide;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int id, long timestamp)
        {
            // When no node matches, targetVO keeps this newly constructed ShowGuideVO, and the id
            // check below decides whether anything is started.
            ShowGuideVO targetVO = new ShowGuideVO();
            if (guideArray != null)
            {
                for (int i = 0; i < guideArray.Length; i++)
                {
                    ShowGuideVO vo = guideArray[i];
                    if (vo.id == id)
                    {
                        targetVO = vo;
                        break;
                    }
                }
            }

            // An id of 0 is taken as no node, so such a target returns false without starting a
            // guide.
            if (targetVO.id == 0)
            {
                return false;
            }

            DealShowGuideVO(targetVO);

            return true;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        /// <summary>
        /// Logs the event, then starts the guide by its type number; the node's id plays no further
        /// part.
        /// </summary>
        private void DealShowGuideVO(ShowGuideVO targetVO)
        {
            int guideType = targetVO.guideType;
            CustomDebug.Log.Invoke("显示引导");
            GuideLogicManager.Instance.StartNode(guideType);
        }
      
        public override void Destroy()
        {
            
        }
    }
}
