/*
 * Skill state for a baby that reuses the follower skill state but draws skills from the player's
 * baby skill list; both hooks do nothing unless the owner is under player control.
 */
using CusProtobuf;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BabyAISkillState : FollowerAISkillState
    {
        protected override void InitSkills()
        {
            if (!belongActor.IsUnderPlayControl)
                return;
            List<int> babySkills = SkillsOnPlayerManager.Instance.SkillsOnBabys;
            skillCost = new SkillCost();
            skillCost.Init(babySkills);
        }

        public override void DealPlayerFollowerUseSkill()
        {
            if (!belongActor.IsUnderPlayControl)
                return;

            List<int> babySkills = SkillsOnPlayerManager.Instance.SkillsOnBabys;
            // When the shared list has changed, the SkillCost is updated and the dirty flag is
            // cleared, so the update happens once per change.
            if (SkillsOnPlayerManager.Instance.isBabyDataDirty)
            {
                skillCost.UpdateSkillsID(babySkills);
                SkillsOnPlayerManager.Instance.isBabyDataDirty = false;
            }
            if (IsPassSkillLastTime())
            {
                // A result of 0 means no skill was chosen, and nothing is sent.
                int skillID = FindHighestPiority(babySkills);
                if (skillID != 0)
                    CastSkillToServer(skillID);
            }
        }
    }
}
