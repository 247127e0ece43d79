/*
 * Story state. AdjustData resolves the command's group by GroupID when that is positive and
 * matches, and otherwise falls back to the command's groupIndex. It then starts that group,
 * force-stopping a different running one. An out-of-range index is logged with the actor's entity
 * ID and leaves no current group.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class StoryHandler : BaseStateHandler
    {
        public StoryHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.StoryState;
        }
        public void AdjustData(StoryMotionCommand smc)
        {
            int groupIndex = ChangeIDToIndex(smc);

            // If the resolved index is already the running group, it keeps playing without a
            // restart.
            if (currentGroup != null)
            {
                if (currentGroup.GroupIndex != groupIndex)
                {
                    currentGroup.ForceStopPlay();
                    currentGroup = null;
                    // By this point the old group has been stopped and cleared, so an index
                    // outside the array leaves currentGroup null.
                    if (baseGroupArray != null && groupIndex < baseGroupArray.Length)
                    {
                        currentGroup = baseGroupArray[groupIndex];
                        currentGroup.StartGroup();
                    }
                    else if(baseGroupArray == null)
                    {
                        CustomDebug.Log.Invoke("GUID:" + actor.EntityID + "剧情index超界:" + groupIndex + "  ");
                    }
                    else
                    {
                        CustomDebug.Log.Invoke("GUID:" + actor.EntityID + "剧情index超界:" + groupIndex + "  "+baseGroupArray.Length);
                    }
                }
            }
            else
            {
                // This path checks bounds the same way as the switch path above.
                if (baseGroupArray != null && groupIndex >= 0 && groupIndex < baseGroupArray.Length)
                {
                    currentGroup = baseGroupArray[groupIndex];
                    currentGroup.StartGroup();
                }
                else if(baseGroupArray == null)
                {
                    CustomDebug.Log.Invoke("GUID:" + actor.EntityID + "剧情index超界:" + groupIndex + "  ");
                }
                else
                {
                    CustomDebug.Log.Invoke("GUID:" + actor.EntityID + "剧情index超界:" + groupIndex + "  "+baseGroupArray.Length);
                }
            }
        }
        /// <summary>
        /// 将输入ID转换为Index
        /// </summary>
        private int ChangeIDToIndex(StoryMotionCommand smc)
        {
            // Example: groupID 205 matching the group at position 3 gives index 3; a groupID of 0,
            // or one with no match, returns smc.groupIndex.
            int inputGroupID = smc.groupID;
            if (inputGroupID > 0 && baseGroupArray != null)
            {
                for (int i = 0; i < baseGroupArray.Length; i++)
                {
                    BaseGroup group = baseGroupArray[i];
                    if (inputGroupID == group.GroupID)
                    {
                        return i;
                    }
                }
            }
            return smc.groupIndex;
        }
        public override void HandlePressUp(int i, float PressTime)
        {
            ;
        }

        public override void HandleOnHit()
        {
            
        }
    }
}
