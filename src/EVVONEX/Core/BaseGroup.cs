/*
 * Runs one group of chained skill motions for an actor. The constructor builds one BaseSkill per
 * configured motion, in order, so a motion's array index is its MotionIndex. StartGroup starts the
 * motion at skillIndex, which is 0. Each OnProcess call then drives the current BaseSkill and
 * reads the MotionCause it returns. A follow-up inside this group is not started here; it is
 * reported once through actor.AICastSkill with the group index and motion index. Any other cause
 * ends the chain. HandlePressDown does the same for input, and EndGroup or OnDestroy tear the
 * motions down.
 */
using EVVONEX.Core;
using CusProtobuf;

namespace EVVONEX.Core
{
    using UnityEngine;

    public class BaseGroup
    {
        /// <summary>
        /// Configured group ID; follow-up causes are matched against this value, not against
        /// groupIndex.
        /// </summary>
        protected int groupID;
        protected int groupIndex;
        /// <summary>
        /// Index that StartGroup starts from; ResetGroup and OnDestroy set it back to 0.
        /// </summary>
        protected int skillIndex = 0;
        protected int toPlaySkillIndex = 0;
        protected int groupLevel = 0;
        protected BaseSkill[] allSkillInGroup;
        protected BaseSkill currentBaseSkill;
        protected Actor actor;
        /// <summary>
        /// Set once a follow-up has been reported, so AICastSkill runs at most once per started
        /// motion. StartPlayNewSkillByIndex clears it.
        /// </summary>
        protected bool castCallback;
        public bool IsRunning = false;
        private float cdStartTime = -1f;

        public BaseGroup(Actor actor, GroupInGroups gig, int index)
        {
            // A config without motions leaves allSkillInGroup null and the IDs at 0.
            if (gig.motionInGroupList == null || gig.motionInGroupList.Count == 0)
                return;

            groupIndex = index;
            groupID = gig.groupID;
            groupLevel = gig.groupLevel;
            this.actor = actor;
            int count = gig.motionInGroupList.Count;
            allSkillInGroup = new BaseSkill[count];
            for (int i = 0; i < count; i++)
            {
                MotionInGroup tempMig = gig.motionInGroupList[i];
                BaseSkill baseSkill = new BaseSkill(actor, tempMig, i);
                allSkillInGroup[i] = baseSkill;
            }
        }
        public int GroupID
        {
            get
            {
                return groupID;
            }
        }

        public int GroupIndex
        {
            get
            {
                return groupIndex;
            }
        }

        /// <summary>
        /// -1 when no motion is current.
        /// </summary>
        public int CurrentSkillID
        {
            get
            {
                if (currentBaseSkill != null)
                {
                    return currentBaseSkill.MotionID;
                }
                return -1;
            }
        }

        public int CurrentSkillIndex
        {
            get
            {
                if (currentBaseSkill != null)
                {
                    return currentBaseSkill.MotionIndex;
                }
                return -1;
            }
        }

        public int ToChangeGroupLevel
        {
            get
            {
                return groupLevel;
            }
        }

        /// <summary>
        /// Level of the running motion's animation: its ahead level before the key frame, its late
        /// level from the key frame on, and 0 when idle.
        /// </summary>
        public int BeChangeGroupLevel
        {
            get
            {
                if (currentBaseSkill != null)
                {
                    return currentBaseSkill.CurrentAniLevel;
                }
                return 0;
            }
        }

        public void StartGroup()
        {
            IsRunning = true;
            // A motion that is still current is kept, so calling StartGroup twice does not restart
            // it.
            if (currentBaseSkill == null)
                StartPlayNewSkillByIndex(skillIndex);
        }

        public void AdjustData(Vector3 pos, Vector3 dir)
        {
            if (currentBaseSkill != null)
            {
                currentBaseSkill.AdjustData(pos, dir);
            }
        }

        public void StartPlayNewSkillByIndex(int si)
        {
            castCallback = false;
            // si must be a valid index. An out-of-range value throws before the log branch is
            // reached.
            BaseSkill rightMotionInGroup = allSkillInGroup[si];
            if (rightMotionInGroup != null)
            {
                currentBaseSkill = rightMotionInGroup;
                currentBaseSkill.StartSkill();
            }
            else
            {
                CustomDebug.Log("技能找不到");
            }
        }

        public BaseSkill GetBaseSkillByID(int id)
        {
            for (int i = 0; i < allSkillInGroup.Length; i++)
            {
                BaseSkill theSki = allSkillInGroup[i];
                if (theSki.MotionID == id)
                {
                    return theSki;
                }
            }
            return null;
        }

        public BaseSkill GetBaseSkillByIndex(int index)
        {
            BaseSkill theSki = allSkillInGroup[index];
            return theSki;
        }

        public BaseSkill GetBaseSkillBySkillEffectId(int skillEffectId)
        {
            for (int i = 0; i < allSkillInGroup.Length; i++)
            {
                BaseSkill theSki = allSkillInGroup[i];
                if (theSki.HaveSkillRageVO(skillEffectId))
                {
                    return theSki;
                }
            }
            return null;
        }

        public void ForceStopPlay()
        {
            if (currentBaseSkill != null)
            {
                currentBaseSkill.ForceStopPlay();
            }
            EndGroup();
        }

        /// <summary>
        /// True only for a non-finish cause that targets this group's ID with a skill ID of 0 or
        /// more.
        /// </summary>
        private bool HasMotionToContinue(MotionCause nextMotion)
        {
            if (MotionCause.IsFinishMotionCause(nextMotion))
            {
                return false;
            }
            else
            {
                if (nextMotion.toPlayGroupID == groupID && nextMotion.toPlaySkillID > -1)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns 1 when the chain is over: a finish cause, a cause for another group, or a skill
        /// ID not found here. Returns 0 while the motion runs, when no motion is current, or after
        /// a follow-up was reported to the actor. The ended motion stays in currentBaseSkill until
        /// another is started or the group is reset.
        /// </summary>
        public float OnProcess(float progressDeltaTime, float aniDeltaTime = -1)
        {
            if (currentBaseSkill != null)
            {
                MotionCause nextMotion = currentBaseSkill.OnProcess(progressDeltaTime, aniDeltaTime);
                if (!MotionCause.IsNullMotionCause(nextMotion))
                {
                    // The motion is ended before the follow-up is reported, so its parts stop
                    // first.
                    currentBaseSkill.EndSkill();
                    if (HasMotionToContinue(nextMotion))
                    {
                        // A follow-up ID that is not in the group ends the chain.
                        BaseSkill bs = GetBaseSkillByID(nextMotion.toPlaySkillID);
                        if (bs != null)
                        {
                            StartCallback(groupIndex, bs.MotionIndex);
                            return 0;
                        }
                        return 1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
            return 0;
        }

        public void OnDelayUpdate()
        {
            if (currentBaseSkill != null)
            {
                currentBaseSkill.OnDelayUpdate();
            }
        }

        /// <summary>
        /// Returns the skill count, the same value as GetSkillsCount.
        /// </summary>
        protected int allSkillInGroupFinish()
        {
            return GetSkillsCount();
        }

        public int GetSkillsCount()
        {
            return allSkillInGroup.Length;
        }

        public void EndGroup()
        {
            ResetGroup();
            IsRunning = false;
        }

        public void OnDestroy()
        {
            skillIndex = 0;
            toPlaySkillIndex = 0;
            if (allSkillInGroup != null)
            {
                // Each skill's OnDestroy force-stops its effects, sounds and camera shake. This
                // includes the current motion, which is also in this array.
                for (int i = allSkillInGroup.Length - 1; i >= 0; i--)
                {
                    BaseSkill skill = allSkillInGroup[i];
                    if (skill != null)
                    {
                        skill.OnDestroy();
                        skill = null;
                    }
                }
            }
            if (currentBaseSkill != null)
            {
                currentBaseSkill = null;
            }
            IsRunning = false;
        }

        protected void ResetGroup()
        {
            skillIndex = 0;
            toPlaySkillIndex = 0;
            if (currentBaseSkill != null)
            {
                // EndSkill runs before the reference is dropped, so the current motion's parts are
                // stopped before the next StartGroup begins at index 0.
                currentBaseSkill.EndSkill();
                currentBaseSkill = null;
            }
        }

        public void HandlePressDown(int i)
        {
            // Needs a current motion. A press inside the ahead window is only buffered by the
            // skill and returns no cause here.
            MotionCause nextMotion = currentBaseSkill.JudgeAllCondition(EMotionTriggerType.PressDown);
            if (!MotionCause.IsNullMotionCause(nextMotion))
            {
                currentBaseSkill.EndSkill();
                if (HasMotionToContinue(nextMotion))
                {
                    BaseSkill bs = GetBaseSkillByID(nextMotion.toPlaySkillID);
                    if (bs != null)
                    {
                        int skillIndex = bs.MotionIndex;
                        StartCallback(groupIndex, skillIndex);
                    }
                }
                else
                {
                    // Any other non-null cause, including the finish cause, is reported as a
                    // restart at motion 0 of this group.
                    StartCallback(groupIndex, 0);
                }
            }
        }


        /// <summary>
        /// At the call sites this receives the group index and a motion index, not IDs.
        /// </summary>
        private void StartCallback(int groupID, int skillID)
        {
            if (!castCallback)
            {
                castCallback = true;
                actor.AICastSkill(groupID, skillID);
            }
        }
    }
}
