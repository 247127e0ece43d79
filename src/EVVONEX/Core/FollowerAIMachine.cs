/*
 * Three-state machine, with idle, move and skill states, that keeps a follower near its owner and
 * lets it join in skills. Init reads the owner from the follower's BelongID and the distances from
 * the base follower config before creating the states, because every state copies that shared data
 * at its Init. Update copies the owner's move and attack speed, asks the current state for the
 * next index, runs EndState and StartState on a change and then runs DoInState.
 */
using System;

namespace EVVONEX.Core
{
    public class FollowerAIMachine
    {
        private BaseAIState[] allStates;
        public int currentState = 0;
        private AISharedData sharedData;
        private int IsActive = -1;

        #region 初始化
        public FollowerAIMachine()
        {
        }

        public void Init(Actor player)
        {
            sharedData = new AISharedData();
            sharedData.player = player;
            SetData();

            // The array order must agree with the integer values of EAIState that JudgeCondition
            // returns.
            int listCount = 3;
            allStates = new BaseAIState[listCount];
            allStates[0] = new FollowerAIIdleState();
            allStates[1] = new FollowerAIMoveState();
            allStates[2] = new FollowerAISkillState();
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Init(sharedData);
            }
            currentState = 0;
        }

        private void SetData()
        {
            // ActData must be FollowerData; otherwise the cast gives null and reading BelongID
            // throws.
            FollowerData followerData = sharedData.player.ActData as FollowerData;
            UInt32 belongID = followerData.BelongID;
            Actor belongActor = ActorManager.Instance.GetActorByUID(belongID);
            sharedData.belongActor = belongActor;
            CusProtobuf.FollowerBaseECont baseCont = FollowerTable.GetBaseFollowerConfig();
            if (baseCont != null)
            {
                sharedData.idleDis = baseCont.idlerange;
                // The follow target sits at half the idle range; for example, an idlerange of 4
                // gives 2.
                sharedData.moveTargetDis = sharedData.idleDis*0.5f;
                sharedData.followDis = baseCont.followrange;
                sharedData.attackTime = baseCont.atktime;

                // walkgap must contain at least two comma-separated numbers; otherwise indexing or
                // float.Parse throws.
                string attackRangeStr = baseCont.walkgap;
                string[] temp = attackRangeStr.Split(new char[] { ',' });
                float minDis = float.Parse(temp[0]);
                float maxDis = float.Parse(temp[1]);
            }
        }
        #endregion

        #region 状态控制
        public void SetActive(bool active)
        {
            // Starting from -1, SetActive(true) calls Enable, which resets to index 0, and then
            // stores 1.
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

        /// <summary>
        /// Disables each state, then resets the shared data that the states read.
        /// </summary>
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
        /// Resets every state and returns to index 0, leaving the shared data as it is.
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
        /// <summary>
        /// No check of IsActive is made here, so each call evaluates the current state whatever
        /// SetActive last set.
        /// </summary>
        public void Update()
        {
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

        private void UpdateData()
        {
            Actor player = sharedData.player;
            Actor controlled = sharedData.belongActor;
            if (player != null && controlled != null)
            {
                player.ActData.MoveSpeed = controlled.ActData.MoveSpeed;
                player.ActData.AttackSpeed = controlled.ActData.AttackSpeed;
            }
        }
        #endregion
    }
}
