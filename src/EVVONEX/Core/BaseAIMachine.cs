/*
 * Generic AI state machine: Init creates shared data, lets the subclass fill it and build its
 * state array, then initialises each state with that shared data. Each Update refreshes data, asks
 * the current state for the next index, runs EndState and StartState on a change, then runs
 * DoInState on whichever state is now current.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class BaseAIMachine
    {
        protected AISharedData sharedData = null;
        protected BaseAIState[] allStates = null;
        /// <summary>
        /// 外部无法调用，受状态机内部控制
        /// </summary>
        protected int currentState = 0;
        /// <summary>
        /// -1 means never set, 1 means active and 0 means inactive; Update runs only while this
        /// value is positive.
        /// </summary>
        protected int IsActive = -1;

        #region 初始化
        public virtual void Init(Actor player)
        {
            sharedData = new AISharedData();
            sharedData.player = player;
            // SetData runs before InitState and the state Init loop, so the owner and distances
            // are already in sharedData when the states copy them.
            SetData();
            InitState();
            if(allStates != null)
            {
                for (int i = 0; i < allStates.Length; i++)
                {
                    BaseAIState tempState = allStates[i] as BaseAIState;
                    tempState.Init(sharedData);
                }
            }   
            currentState = 0;
        }

        protected virtual void InitState() { }
        #endregion

        #region 状态机核心更新函数
        public virtual void Update()
        {
            if (IsActive <= 0)
                return;
            UpdateData();
            int nextState = allStates[currentState].JudgeCondition();
            if (currentState != nextState)
            {
                allStates[currentState].EndState();
                // StartState's result is ignored, and DoInState still runs on the same tick a
                // state is entered.
                allStates[nextState].StartState();
            }
            currentState = nextState;
            allStates[currentState].DoInState();
        }
        protected virtual void UpdateData() { }
        protected virtual void SetData() { }
        #endregion

        #region 状态控制
        public virtual void SetActive(bool active)
        {
            // From the initial -1, SetActive(true) skips this block and calls Enable, then sets
            // the flag to 1.
            if(IsActive == 1 || IsActive == -1)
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

        protected virtual void Enable()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Enable();
            }
            // Enabling restarts at index 0 without calling that state's StartState.
            currentState = 0;
        }

        protected virtual void Disable()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState tempState = allStates[i] as BaseAIState;
                tempState.Disable();
            }
            ResetShareData();
        }

        protected virtual void ResetShareData()
        {
            sharedData.Reset();
        }
        #endregion
    }
}
