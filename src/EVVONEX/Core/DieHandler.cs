/*
 * Drives the die state. AdjustData takes the catch result from a DieMotionCommand and records the
 * start position and a horizontal push direction pointing away from the force center. OnProcess
 * advances the current group and, while it has not finished and the skill supplied a fly
 * parameter, moves the inner model along that direction. The displacement eases out along a sine
 * curve over flyTime, is scaled by the actor's die-fly distance and the skill's percentage, and is
 * snapped to the navmesh.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class DieHandler : BaseStateHandler
    {
        const float flyTime = 0.4f; //击飞动作总时间

        float dieFlyDis = 0f;//击飞距离
        float skilldieFlyParm = 0f;//技能给的参数

        CatchResultVO catchResultVO;

        Vector3 dieBasePos;//击飞开始时的位置
        Vector3 forceDir;
        public DieHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.DieState;
            // The base fly distance is read once from the actor data, when the handler is created.
            dieFlyDis = actor.ActData.DieFlyDis;
        }

        public void AdjustData(DieMotionCommand dmc)
        {
            // The parameter is reset so that a die command with no fly data, or with a null catch
            // result, does not fly; in that case ProcessFly never runs, even though dieBasePos and
            // forceDir keep older values.
            skilldieFlyParm = 0f;
            catchResultVO = dmc.catchResultVO;
            if (!catchResultVO.IsNull)
            {
                dieBasePos = actor.Pos;
                SkillEffectEContAfterOp seceao = catchResultVO.skillRange;
                if (seceao.isflySpecified)
                {
                    // isfly is a percentage, so 150 becomes a multiplier of 1.5.
                    skilldieFlyParm = (float)seceao.isfly *0.01f;
                }

                Vector2 forceCenter = catchResultVO.forceCenterPos;
                // The direction lies on the XZ plane and points from the force center to the
                // actor; if the actor stands exactly on the center, the normalized vector is zero
                // and the model does not move.
                Vector2 forceNormalizedDir = (new Vector2(dieBasePos.x, dieBasePos.z) - forceCenter).normalized;
                forceDir = new Vector3(forceNormalizedDir.x, 0, forceNormalizedDir.y);
            }
        }

        public override void HandlePressUp(int i, float PressTime)
        {
        }
        public override void HandleOnHit()
        {
            
        }
        public override void OnProcess(float deltaTime)
        {
            dt = deltaTime;
            passTime += dt;
            if (currentGroup != null)
            {
                float percent = currentGroup.OnProcess(deltaTime,-1);
                // Once the group reaches 100%, fly updates stop and the model stays where it was
                // last placed.
                if (percent >= 1)
                {
                    return;
                }
                if (skilldieFlyParm != 0)
                {
                    ProcessFly(passTime);
                }     
            }
        }

        private void ProcessFly(float passTime)
        {
            if (catchResultVO.IsNull)
            {
                return;
            }
            if (actor.InnerGO == null)
            {
                return;
            }
            Transform tr = actor.Trans;
            if (tr == null)
            {
                return;
            }

            Transform innerGOTrans = actor.InnerGO.transform;
            if (innerGOTrans == null)
            {
                return;
            }

            Vector3 currentPos = GetCurrentPosByPercnet(passTime);
            Vector3 currentValidPos = NavmeshManager.Instance.FindNearestPt(currentPos);
           
            // The point is converted into the actor transform's local space so that only the inner
            // model is offset while the actor's own position stays the same.
            Vector3 localRolePos = tr.InverseTransformPoint(currentValidPos);
            innerGOTrans.localPosition = localRolePos;
        }

        private Vector3 GetCurrentPosByPercnet(float passTime)
        {
            // Example: with flyTime 0.4 and passTime 0.2, percent is 0.5, the angle is 45° and sin
            // is about 0.707; with dieFlyDis 4 and parameter 1.5 the distance is about 4.24, and
            // from 0.4s on it holds at the full 6.
            float time = Mathf.Clamp(passTime, 0, flyTime);     
            float percent = time / flyTime;
            float angle = percent * 90 * Mathf.Deg2Rad;
            float distance = Mathf.Sin(angle) * dieFlyDis * skilldieFlyParm;

            Vector3 res = dieBasePos + forceDir * distance;
            return res;
        }
    }
}
