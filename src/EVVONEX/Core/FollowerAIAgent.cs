/*
 * Wraps a FollowerAIMachine for one follower actor: the constructor builds, initializes and
 * activates the machine, and each OnProcess call ticks it once. SetSkill keeps its own SkillCost,
 * which it creates on first use and re-initializes with the given IDs on later calls.
 */
using CusProtobuf;
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class FollowerAIAgent : AIAgent
    {
        private Actor actor;
        private Actor belongTarget;
        private SkillCost skillCost;
        private ActorStateControl actorStateControl;
        private FollowerAIMachine fAiMachine;

        private float moveTargetDis = 0.5f;
        private float idleDis = 3f;
        private float followDis = 10f;
        private float attackTime = 1.5f;

        public FollowerAIAgent(Actor actor)
        {
            this.actor = actor;
            this.actorStateControl = actor.ActStateControl;
            fAiMachine = new FollowerAIMachine();
            fAiMachine.Init(actor);
            SetActive(true);
        }

        public void SetActive(bool isActive)
        {
            fAiMachine.SetActive(isActive);
        }

        public void SetSkill(List<int> skillIDs)
        {
            if (skillCost == null)
            {
                skillCost = new SkillCost();
            }
            skillCost.Init(skillIDs);
        }

        public override void ResetSkill()
        {
        }

        public override void OnProcess()
        {
            fAiMachine.Update();
        }

        private void UpdateData()
        {
            // Copies the owner's move and attack speeds so the follower acts at the same pace;
            // belongTarget must be non-null here.
            actor.ActData.MoveSpeed = belongTarget.ActData.MoveSpeed;
            actor.ActData.AttackSpeed = belongTarget.ActData.AttackSpeed;
        }

        public void AddSkill(int id)
        {
        }

        public void RemoveSkill(int id)
        {
        }

        public override void OnDestroy()
        {
        }
    }
}
