/*
 * Hit reaction state. AdjustData always restarts the first group from the beginning,
 * force-stopping one that is already running, so each new hit replays the reaction. OnProcess ends
 * the group when it reaches 100%, then calls baseDelegate and DoWhenStateFinish.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class HitHandler : BaseStateHandler
    {
        const float stopStartTime = 0.04f;
        const float stopKeyTime = 0.04f;
        const float stopEndTime = 0.12f;
        public HitHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.HitState;
        }
        public void AdjustData()
        {
            // passTime is reset so that timing counts from each new hit.
            passTime = 0f;
            if (currentGroup != null)
            {
                currentGroup.ForceStopPlay();
                currentGroup = null;
                currentGroup = baseGroupArray[0];
                currentGroup.StartGroup();
            }
            else
            {
                currentGroup = baseGroupArray[0];
                currentGroup.StartGroup();
            }   
        }

        public override void OnProcess(float deltaTime)
        {
            dt = deltaTime;
            if (currentGroup != null)
            {
                float percent = currentGroup.OnProcess(dt, -1f);
                if (percent >= 1)
                {
                    currentGroup.EndGroup();
                    currentGroup = null;
                    if (baseDelegate != null)
                    {
                        baseDelegate();
                    }
                    DoWhenStateFinish();
                }
            }
            // passTime grows by the unscaled delta after the group has been processed.
            passTime += deltaTime;
        }

        /// <summary>
        /// Outside the open window (0.04s, 0.12s) this returns 1. Inside it, the result is
        /// ((passTime - 0.04) / 0.08) to the power 8: at 0.08s that is 0.5^8, about 0.0039, rising
        /// steeply toward 1 near 0.12s.
        /// </summary>
        private float UpdateStopEffectPercent(float passTime)
        {
            if (passTime < stopEndTime && passTime > stopStartTime)//给卡肉效果
            {
                float percent = 0;
                float totalTime = stopEndTime - stopStartTime;
                float tempT = 1f;
                if (passTime < stopKeyTime)
                {                 
                    tempT = 0f;
                }
                else
                {
                    tempT = 1.2f;
                    tempT = (passTime - stopKeyTime) / totalTime;
                }
                float res = Mathf.Pow(tempT, 8f);
                return res;
            }
            else
            {
                return 1f;
            }
        }
    }
}
