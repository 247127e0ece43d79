/*
 * Skill state. AdjustData takes a SkillIndexMotionCommand, sets the skill target, seeds from the
 * command's timestamp and switches to the requested group, force-stopping a different one. It then
 * passes the start position and direction to the group and starts the skill index if that skill is
 * not already playing. OnProcess scales time by the attack-speed scale, slides the actor along the
 * command direction at the command speed, faces that direction and advances the group. It finishes
 * when either the slide covers its distance or the group reaches 100%.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class SkillHandler : BaseStateHandler
    {
        private SkillIndexMotionCommand skillMotionCommand;
        public SkillHandler(Actor actor, List<GroupInGroups> gigList) : base(actor, gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.SkillState;
        }

        public void AdjustData(SkillIndexMotionCommand data)
        {
            passTime = 0;
            skillMotionCommand = data;

            actor.SkillTarget = data.targetID;
            Help.SetSeed(skillMotionCommand.timeStamp);

            int groupIndex = skillMotionCommand.groupIndex;
            int skillIndex = skillMotionCommand.skillIndex;
            Vector3 dir = skillMotionCommand.dir;
            Vector3 startPos = skillMotionCommand.startPos;

            if (currentGroup != null)
            {
                if (currentGroup.GroupIndex != groupIndex)
                {
                    currentGroup.ForceStopPlay();
                    currentGroup = null;
                    currentGroup = baseGroupArray[groupIndex];
                    currentGroup.StartGroup();
                }
            }
            else
            {
                currentGroup = baseGroupArray[groupIndex];
                currentGroup.StartGroup();
            }

            currentGroup.AdjustData(startPos,dir);
            
            // The skill restarts only when none is playing (index -1 or lower) or when another
            // index is playing; the same index keeps playing.
            if (currentGroup.CurrentSkillIndex <= -1 || currentGroup.CurrentSkillIndex != skillIndex)
            {
                currentGroup.StartPlayNewSkillByIndex(skillIndex);
            }
        }
        /// <summary>
        /// An index outside the array is ignored. With no group, the actor casts skill i; a
        /// different group casts only if the change levels allow it; pressing the current group's
        /// own slot is passed on to that group.
        /// </summary>
        public override void HandlePressDown(int i)
        {
            if (baseGroupArray.Length < i + 1)
            {
                return;
            }
            if (currentGroup == null)
            {
                actor.AICastSkill(i, 0);
            }
            else
            {
                if (currentGroup != baseGroupArray[i])
                {
                    if (baseGroupArray[i].ToChangeGroupLevel >= currentGroup.BeChangeGroupLevel)
                    {
                        actor.AICastSkill(i, 0);
                    }       
                }else if (currentGroup != null)
                {
                    currentGroup.HandlePressDown(i);
                }
            }
        }
        public override void OnProcess(float deltaTime)
        {
            float scale = actor.ActData.AttackSpeedScale;
            dt = deltaTime * scale;
            passTime += dt;
            if (currentGroup != null)
            {      
                float speed = skillMotionCommand.speed;
                bool reachTarget = MoveActor(speed);
                RotateActor();

                float percent = currentGroup.OnProcess(dt, -1);
                // With a nonzero command speed, the state can end as soon as the slide finishes,
                // even if the animation has not reached 100%.
                if (reachTarget || percent >= 1)
                {
                    currentGroup.EndGroup();
                    currentGroup = null;
                    DoWhenStateFinish();
                }
            }
        }
        public override void HandleJoyStrickUp()
        {
            
        }
        /// <summary>
        /// The speed argument is not used; the position is rebuilt each frame as startPos + dir ×
        /// speed × passTime, not added up step by step. Example: dir (0,0,6) at speed 12 is 3 units
        /// along at 0.25s and reaches the end, returning true, at 0.5s.
        /// </summary>
        protected override bool MoveActor(float speed)
        {
            Vector3 startPos = skillMotionCommand.startPos;
            float motionSpeed = skillMotionCommand.speed;
            // At zero speed the actor is pinned to startPos (unless that is zero) and the slide
            // never reports completion, so only the animation can end the state.
            if (motionSpeed == 0)
            {
                if (startPos == Vector3.zero)
                {
                    return false;
                }
                else
                {
                    actor.TodoPos = startPos;
                    actor.Pos = startPos;
                    return false;
                }
                
            }
            float motionDistance = skillMotionCommand.dir.magnitude;
            float totalMoveDis = motionSpeed * passTime;
            
            if (totalMoveDis >= motionDistance)
            {
                totalMoveDis = motionDistance;
                Vector3 targetPos = startPos + skillMotionCommand.dir.normalized * totalMoveDis;
                // Each computed point is projected onto the navmesh before it is assigned.
                targetPos = actor.NavAgent.GetPosOnNav(targetPos, true);
                actor.TodoPos = targetPos;
                actor.Pos = targetPos;
                return true;
            }
            else
            {
                Vector3 targetPos = startPos + skillMotionCommand.dir.normalized * totalMoveDis;
                targetPos = actor.NavAgent.GetPosOnNav(targetPos, true);
                actor.TodoPos = targetPos;
                actor.Pos = targetPos;
                return false;
            }
        }
        protected override bool RotateActor()
        {
            Vector3 dir = skillMotionCommand.dir;
            
            // ToFaceDir is set even when dir is zero, and in that case the rotation is left
            // unchanged.
            actor.ToFaceDir = dir;
            if (dir == Vector3.zero)
            {
                return false;
            }

            dir = skillMotionCommand.dir.normalized;
            dir = new Vector3(dir.x * 100f, 0, dir.z * 100f);
            actor.Trans.rotation = Quaternion.LookRotation(dir,Vector3.up);
            return true;
        }
        /// <summary>
        /// Returns the first group, in array order, that owns the given skill effect, or null when
        /// none does.
        /// </summary>
        public BaseGroup GetGroupBySkillEffectId(int skillEffectId)
        {
            if (baseGroupArray == null)
            {
                return null;
            }
            for (int i = 0; i < baseGroupArray.Length; i++)
            {
                BaseGroup group = baseGroupArray[i];
                BaseSkill skill = group.GetBaseSkillBySkillEffectId(skillEffectId);
                if (skill != null)
                {
                    return group;
                }
            }
            return null;
        }
    }
}
