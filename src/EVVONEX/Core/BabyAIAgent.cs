/*
 * Wraps a baby actor's AI: the constructor builds a BabyAIMachine for the actor, initialises it
 * and switches it on, and each OnProcess call advances that machine by one step.
 */
using CusProtobuf;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BabyAIAgent : AIAgent
    {
        private Actor actor;
        private Actor belongTarget;
        private SkillCost skillCost;
        private ActorStateControl actorStateControl;
        private BabyAIMachine fAiMachine;


        private float moveTargetDis = 0.5f;
        private float idleDis = 3f;
        private float followDis = 10f;
        private float attackTime = 1.5f;

        #region 初始化
        /// <summary>
        /// Init must run before SetActive, because enabling the machine loops over the state array
        /// that Init creates.
        /// </summary>
        public BabyAIAgent(Actor actor)
        {
            this.actor = actor;
            actorStateControl = actor.ActStateControl;
            fAiMachine = new BabyAIMachine();
            fAiMachine.Init(actor);
            SetActive(true);
        }
        #endregion

        #region 功能函数
        public void SetActive(bool isActive)
        {
            fAiMachine.SetActive(isActive);
        }

        /// <summary>
        /// Creates the SkillCost on first use and reuses it afterwards, passing each new list of
        /// skill ids to its Init.
        /// </summary>
        public void SetSkill(List<int> skillIDs)
        {
            if (skillCost == null)
                skillCost = new SkillCost();
            skillCost.Init(skillIDs);
        }

        public override void ResetSkill()
        {
            
        }
        #endregion

        #region 实现父类功能
        public override void OnProcess()
        {
            fAiMachine.Update();
        }

        /// <summary>
        /// Copies the owner's move and attack speed onto the baby so that it keeps pace;
        /// belongTarget must be set before this runs.
        /// </summary>
        private void UpdateData()
        {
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
        #endregion
    }
}
