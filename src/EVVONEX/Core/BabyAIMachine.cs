/*
 * Three-state machine (idle, move and skill) that keeps a baby near its owner. SetData resolves
 * the owner from the baby's BelongID and loads distances from the base baby config before
 * InitState builds the states, so each state's Init sees those values. On each update the machine
 * copies the owner's speeds onto the baby.
 */
using CusProtobuf;
using System;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BabyAIMachine : BaseAIMachine
    {
        private const int STATE_COUNT = 3;

        /// <summary>
        /// 初始化状态机数据
        /// </summary>
        protected override void InitState()
        {
            base.InitState();
            // The array order must match the integer values of EAIState, because the states return
            // those values and the base Update uses them as indices.
            allStates = new BaseAIState[STATE_COUNT];
            allStates[0] = new BabyAIIdleState();
            allStates[1] = new BabyAIMoveState();
            allStates[2] = new BabyAISkillState();
            currentState = 0;
        }

        protected override void UpdateData()
        {
            base.UpdateData();
            var player = sharedData.player;
            var belongActor = sharedData.belongActor;
            if (player != null && belongActor != null)
            {
                player.ActData.MoveSpeed = belongActor.ActData.MoveSpeed;
                player.ActData.AttackSpeed = belongActor.ActData.AttackSpeed;
            }
        }

        protected override void SetData()
        {
            // ActData must be BabyData here; otherwise the cast yields null and the next line
            // throws.
            BabyData babyData = sharedData.player.ActData as BabyData;
            UInt32 belongID = babyData.BelongID;
            Actor belongActor = ActorManager.Instance.GetActorByUID(belongID);
            sharedData.belongActor = belongActor;
            BabyBaseECont baseCont = BabyTable.GetBaseBabyConfig();
            if (baseCont != null)
            {
                sharedData.idleDis = baseCont.idlerange;
                // The move target sits at half the idle range: an idlerange of 3 gives an offset
                // of 1.5 from the owner.
                sharedData.moveTargetDis = sharedData.idleDis * 0.5f;
                sharedData.followDis = baseCont.followrange;
                sharedData.attackTime = baseCont.atktime;

                // walkgap must hold at least two comma-separated numbers; otherwise indexing the
                // Split result or float.Parse throws.
                string attackRangeStr = baseCont.walkgap;
                string[] temp = attackRangeStr.Split(new char[] { ',' });
                float minDis = float.Parse(temp[0]);
                float maxDis = float.Parse(temp[1]);
            }
        }

    }
}
