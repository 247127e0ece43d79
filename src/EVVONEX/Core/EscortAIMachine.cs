/*
 * Two-state machine, with idle and move states, that keeps an escort near its owner. Init resolves
 * the owner and the idle range into shared data before creating the states, so each state copies
 * them at its own Init. Update copies the owner's move speed, asks the current state for the next
 * index and switches states on a change. SetActive tracks a tri-state flag, so Update only runs
 * once the machine is enabled.
 */
using System;
using UnityEngine;

namespace EVVONEX.Core
{
    public class EscortAIMachine
    {
        private BaseAIState[] allStates;
        /// <summary>
        /// Index into allStates, matching the integer values of EAIState that the states return.
        /// </summary>
        public int currentState = 0;
        private AISharedData sharedData;
        private int IsActive = -1;

        #region 初始化
        public EscortAIMachine()
        {
        }

        public void Init(Actor player)
        {
            sharedData = new AISharedData();
            sharedData.player = player;
            SetData();

            int listCount = 2;
            allStates = new BaseAIState[listCount];
            allStates[0] = new EscortIdleState();
            allStates[1] = new EscortAIMoveState();
            for (int i = 0; i < listCount; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Init(sharedData);
            }
            currentState = 0;
        }

        private void SetData()
        {
            // The idle range comes from constant entry 30001 and must be an integer string: "6"
            // gives 6, while decimal text makes int.Parse throw. An empty entry gives 0, so the
            // idle state asks to move at any distance above zero.
            string tempIdleDis = ConstTable.GetContentByID(30001);
            if (!string.IsNullOrEmpty(tempIdleDis))
            {
                sharedData.idleDis = int.Parse(tempIdleDis);
            }
            else
            {
                sharedData.idleDis = 0f;
            }

            // ActData must be EscortData; otherwise the cast gives null and reading BelongID
            // throws.
            EscortData escortData = sharedData.player.ActData as EscortData;
            UInt32 belongID = escortData.BelongID;
            Actor belongActor = ActorManager.Instance.GetActorByUID(belongID);
            sharedData.belongActor = belongActor;
        }
        #endregion

        #region 状态控制
        public void SetActive(bool active)
        {
            if (IsActive == 1 || IsActive == -1)
            {
                if (!active)
                {
                    Disable();
                    return;
                }
            }
            if (IsActive == 0 || IsActive == -1)
            {
                if (active)
                    Enable();
            }

            IsActive = active ? 1 : 0;
        }

        //更改状态内组件状态
        public void Enable()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Enable();
            }
            currentState = 0;
        }

        public void Disable()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Disable();
            }
            ResetShareData();
        }

        private void ResetShareData()
        {
            sharedData.Reset();
        }

        /// <summary>
        /// Resets every state and returns to index 0 without touching the shared data or the active
        /// flag.
        /// </summary>
        public void Reset()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Reset();
            }
            currentState = 0;
        }
        #endregion

        #region 状态机核心更新函数
        public void Update()
        {
            if (IsActive <= 0)
                return;

            UpdateData();
            int nextState = allStates[currentState].JudgeCondition();
            if (currentState != nextState)
            {
                allStates[currentState].EndState();
                allStates[nextState].StartState();
            }
            currentState = nextState;
            allStates[currentState].DoInState();
        }

        /// <summary>
        /// Only move speed is copied here, not attack speed.
        /// </summary>
        public void UpdateData()
        {
            Actor player = sharedData.player;
            Actor controlled = sharedData.belongActor;
            if (player != null && controlled != null)
            {
                player.ActData.MoveSpeed = controlled.ActData.MoveSpeed;
            }
        }
        #endregion
    }
}
