/*
 * Watches that an actor stays in a given state without moving for a set time and reports the
 * outcome through a callback: true when the time runs out, false when the watch is interrupted.
 * StartCheck or StartCheckEnterOLBattle arms it with the state, the duration, the actor, the
 * callback and an optional ignore list. Update must run every frame to check expiry and
 * interruption, and OnStateChange must be given the actor's state changes. EndCheck clears the
 * callback, so it fires at most once for each arming.
 */
using UnityEngine;
using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// 状态监察者，监察状态有无被异常打断
    /// </summary>
    public class StateWatcher
    {
        /// <summary>
        /// None means idle; NormalState is armed by StartCheck and CheckOLEnter by
        /// StartCheckEnterOLBattle.
        /// </summary>
        enum EWatcherType
        {
            NormalState,
            CheckOLEnter,
            None,
        };

        /// <summary>
        /// This distance is measured on the XZ plane; being more than 0.5 units from the start
        /// point counts as an interruption.
        /// </summary>
        const float errorDis = 0.5f;//角色离目标点小于此距离认为已经走到目标点

        CusProtobuf.ECharactorStateECont targetState = new CusProtobuf.ECharactorStateECont();
        float targetTime = 0;
        Actor actor;
        Vector3 startPos;

        /// <summary>
        /// States listed here are skipped by OnStateChange, so entering them does not break the
        /// watch.
        /// </summary>
        CusProtobuf.ECharactorStateECont[] ignoreStateList = new CusProtobuf.ECharactorStateECont[0];

        Action<bool> onCallback;

        EWatcherType curWatcherState;

        public StateWatcher()
        {
            targetTime = 0;
            curWatcherState = EWatcherType.None;
        }
        /// <summary>
        /// 开始计时状态监察
        /// </summary>
        public void StartCheck(CusProtobuf.ECharactorStateECont keepState, float lastTime, Actor targetActor, Action<bool> callback, CusProtobuf.ECharactorStateECont[] ignoreStateList = null)
        {
            // A new StartCheck replaces any active watch without calling the old callback, which
            // is simply dropped.
            curWatcherState = EWatcherType.NormalState;

            actor = targetActor;
            if (targetActor != null)
            {
                // A start position of Vector3.zero turns the movement check off.
                startPos = targetActor.Pos;
            }
            
            targetState = keepState;
            // The deadline is absolute: at Time.time 10 with lastTime 3, the watch succeeds at 13.
            targetTime = Time.time + lastTime;
            this.ignoreStateList = ignoreStateList;
            onCallback = callback;
        }
        /// <summary>
        /// 开始计时检测进入争霸
        /// </summary>
        public void StartCheckEnterOLBattle(CusProtobuf.ECharactorStateECont keepState, float lastTime, Actor targetActor, Action<bool> callback, CusProtobuf.ECharactorStateECont[] ignoreStateList = null)
        {
            // An enter-battle watch is refused with false while a normal watch runs, ignored with
            // no callback while another enter-battle watch runs, and otherwise armed.
            if (curWatcherState == EWatcherType.NormalState)
            {
                if (callback != null)
                {
                    callback(false);
                }
                return;
            }
            //进入争霸状态监察是状态监察的一种特殊情况，一次监察要包含所有项
            if (curWatcherState == EWatcherType.CheckOLEnter)
            {
                //如果角色已经在检查进入争霸，则不接受进一步的检查
                return;
            }

            curWatcherState = EWatcherType.CheckOLEnter;

            actor = targetActor;
            if (targetActor != null)
            {
                startPos = targetActor.Pos;
            }
            
            targetState = keepState;
            targetTime = Time.time + lastTime;
            this.ignoreStateList = ignoreStateList;
            onCallback = callback;
        }
        /// <summary>
        /// 强制状态停止
        /// </summary>
        public void ForceStop()
        {
            EndCheck(false);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            if (curWatcherState == EWatcherType.NormalState)
            {
                CheckUnderNormal();
            }
            else if (curWatcherState == EWatcherType.CheckOLEnter)
            {
                CheckUnderCheckEnter();
            }
        }
        /// <summary>
        /// 检查普通方式监察
        /// </summary>
        private void CheckUnderNormal()
        {
            // A targetTime of 0 means disarmed, so nothing is checked.
            if (targetTime > 0)
            {
                if (targetTime <= Time.time)
                {
                    EndCheck(true);
                }
                else
                {
                    if (actor != null && startPos != Vector3.zero)
                    {
                        Vector3 nowPos = actor.Pos;
                        // Only horizontal distance counts, so changes in height never break the
                        // watch.
                        float dis = Vector2.Distance(new Vector2(nowPos.x, nowPos.z), new Vector2(startPos.x, startPos.z));
                        if (dis > errorDis)
                        {
                            ForceStop();
                        }
                    }
                }        
            }
        }
        /// <summary>
        /// 检查进入争霸监察
        /// </summary>
        private void CheckUnderCheckEnter()
        {
            if (targetTime > 0)
            {
                if (targetTime <= Time.time)
                {
                    EndCheck(true);
                }
                else
                {
                    // The stop conditions are checked in order: moved more than 0.5, player AI
                    // active, full-screen UI open, not in an outdoor duplicate. Any one of them
                    // ends the watch with false.
                    bool isStop = false;//取消停止条件

                    if (actor != null)
                    {
                        if (startPos != Vector3.zero)
                        {
                            Vector3 nowPos = actor.Pos;
                            float dis = Vector2.Distance(new Vector2(nowPos.x, nowPos.z), new Vector2(startPos.x, startPos.z));
                            if (dis > errorDis)
                            {
                                isStop = true;
                            }
                        }

                        if (!isStop)
                        {
                            // Actors whose aiAgent is not a PlayerAIAgent skip the AI check.
                            PlayerAIAgent playerAgent = actor.aiAgent as PlayerAIAgent;
                            if (playerAgent != null)
                            {
                                bool isAIActive = playerAgent.IsAIActive;
                                if (isAIActive)
                                {
                                    isStop = true;
                                }
                            }
                        }

                        if (!isStop)
                        {
                            bool isFullScreen = EVVONEX.UI.UIManager.Instance.IsFullScreenUIOpen();
                            if (isFullScreen)
                            {
                                isStop = true;
                            }
                        }

                        if (!isStop)
                        {
                            if (LevelManager.Instance.CurDupType != CusProtobuf.EdupTypeECont.Outdoor)
                            {
                                isStop = true;
                            }
                        }

                        if (isStop)
                        {
                            ForceStop();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 状态发生变化
        /// </summary>
        public void OnStateChange(CusProtobuf.ECharactorStateECont inputState)
        {
            if (IsBlackStateList(inputState))
            {
                return;
            }
            
            // While armed, any state other than the target ends the watch with false; entering the
            // target state again does not. The ignore list is checked before this.
            if (targetTime > 0)
            {
                if (inputState != targetState)
                {
                    EndCheck(false);
                }
            }            
        }
        /// <summary>
        /// 结束状态监察
        /// </summary>
        private void EndCheck(bool result)
        {
            // The callback is invoked and then cleared, together with the deadline and mode, so
            // later Update or OnStateChange calls do nothing until the watch is armed again.
            if (onCallback != null)
            {
                onCallback(result);
                onCallback = null;
            }
            targetTime = 0;
            curWatcherState = EWatcherType.None;
        }
        /// <summary>
        /// 延迟销毁
        /// </summary>
        public void OnDestroy()
        {
            // Unlike ForceStop, this disarms the watch without invoking the callback.
            targetTime = 0;
            onCallback = null;
            curWatcherState = EWatcherType.None;
        }
        /// <summary>
        /// 是否为忽略列表的状态
        /// </summary>
        private bool IsBlackStateList(CusProtobuf.ECharactorStateECont state)
        {
            // A null list ignores nothing; the optional parameter defaults to null and replaces
            // the initial empty array.
            if (ignoreStateList == null)
            {
                return false;
            }
            for (int i = 0; i < ignoreStateList.Length; i++)
            {
                if (ignoreStateList[i] == state)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
