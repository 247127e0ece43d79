/*
 * Keeps the dungeon's refresh-terminal entries from the copy data and answers lookups on them.
 * GetPointByID and GetNodeTypeByID scan the array for a matching id. When the server activates one
 * of these ids, its position goes to JumpPointManager as the dungeon's navigation target. Init
 * must run first, because until then the array is null and every query reports no match.
 */
using EVVONEX.UI;
using CusProtobuf;
using UnityEngine;
/*这个是寻路点
 * */
namespace EVVONEX.Core
{
    public class AINavDealer : AbstractDupInfoDealer
    {
        /// <summary>
        /// Set by Init from CopyVOData. While it is null, every method treats each id as unknown.
        /// </summary>
        RefreshTerminalVO[] refreshTerminalVOArray;

        public AINavDealer()
        {

        }

        public override void Init(CopyVOData copyVOData)
        {
            refreshTerminalVOArray = copyVOData.refreshTerminalVOArray;
           
        }

        public override void Prepare()
        {        
        }

        public override Vector3 GetPointByID(int id)
        {
            if (refreshTerminalVOArray != null)
            {
                for (int i = 0; i < refreshTerminalVOArray.Length; i++)
                {
                    RefreshTerminalVO vo = refreshTerminalVOArray[i];
                    if (vo.id == id)
                    {
                        Vector3 pos = vo.position;
                        return pos;
                    }
                }
            }
            // Zero is the not-found result. DupDataManager.GetPosByID also reads zero as no match,
            // so a terminal placed exactly at the origin never yields a position.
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
            if (refreshTerminalVOArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < refreshTerminalVOArray.Length; i++)
            {
                RefreshTerminalVO vo = refreshTerminalVOArray[i];
                if (vo.id == id)
                {
                    return ETriggerType.RefreshTerminal;
                }
            }
            return ETriggerType.None;
        }

        //当服务器激活一个点时
        public override bool OnServerActiveNewNode(int id, long timestamp)
        {
            RefreshTerminalVO vov = new RefreshTerminalVO();
            if (refreshTerminalVOArray != null)
            {
                for (int i = 0; i < refreshTerminalVOArray.Length; i++)
                {
                    RefreshTerminalVO vo = refreshTerminalVOArray[i];
                    if (vo.id == id)
                    {//激活的是此点
                        vov = vo;
                        break;
                    }
                }
            }
            // vov starts as a new default instance, so an id of 0 here means no entry matched.
            // Returning false lets DupDataManager offer the id to its next dealer.
            if (vov.id == 0)
            {
                return false;
            }
            
            SetNavPosToPlayerAI(vov);
            return true;
        }


        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        private void SetNavPosToPlayerAI(RefreshTerminalVO vov)
        {
            // This only stores the target. JumpPointManager.GetToDoPos uses it while no story
            // position is cached and BattleTargetManager has no target.
            JumpPointManager.Instance.TargetPosInDup = vov.position;
        }

        public override void Destroy()
        {

        }
    }
}
