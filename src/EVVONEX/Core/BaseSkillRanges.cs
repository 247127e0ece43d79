/*
 * Schedules the hit checks of one skill motion and shows its warning area. Each configured range
 * becomes a RunningSkillRange that fires first at its FirstCastTime and then every ReleaseDT,
 * until it has fired AtkTimes times. Each firing sends a CatchVO to SimulateCatchManager and adds
 * the range's ID to the list OnProcess returns. The owning skill uses that list to start effects
 * bound to the range. Ranges with a random value fire only when a roll passes, and a child range
 * depends on a roll for its parent. Start resets the counters and clock for a new run.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Object = UnityEngine.Object;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class BaseSkillRanges
    {
        private Actor actor;
        /// <summary>
        /// Reused by every OnProcess call and cleared at its start, so callers must read it before
        /// the next call.
        /// </summary>
        private List<int> returnRangeList;
        private RunningSkillRange[] runningSkillRangeArray;
        private PropertyInMotion propertyInMotion;
        private BindArtEffectVO hurtEffect;
        /// <summary>
        /// StartShowAlarm shows this request only when its maxDis is above 0.
        /// </summary>
        private ShowAlarmRequest showAlarmRequest = new ShowAlarmRequest();
        private float passTime = 0;
        private bool got = false;

        public BaseSkillRanges(Actor actor, bool needShowAlarm, List<SkillRangeVO> skillRangeList)
        {
            if (skillRangeList == null || skillRangeList.Count == 0)
                return;
            // Index of the range with the smallest castTime. On a tie the first one is kept,
            // because the test is strict.
            int firstOne = -1;
            this.actor = actor;
            returnRangeList = new List<int>();
            int count = skillRangeList.Count;
            runningSkillRangeArray = new RunningSkillRange[count];
            float firstTime = float.MaxValue;
            for (int i = 0; i < skillRangeList.Count; i++)
            {
                SkillRangeVO tempSRVO = skillRangeList[i];
                if (tempSRVO.castTime < firstTime)
                {
                    firstTime = tempSRVO.castTime;
                    firstOne = i;
                }
                runningSkillRangeArray[i] = new RunningSkillRange(tempSRVO);
            }
            if (needShowAlarm)
            {
                AnalyseAlarm(firstOne, skillRangeList);
            }
        }

        public void StartShowAlarm(Vector3 pos, Vector3 dir)
        {
            if (showAlarmRequest.maxDis > 0)
            {
                Vector3 useDir = dir;
                // A zero position means the actor's own position and facing are used.
                if (pos == Vector3.zero)
                {
                    showAlarmRequest.pos = actor.Pos;
                    useDir = actor.ToFaceDir;
                }
                else
                {
                    showAlarmRequest.pos = pos;
                    useDir = dir;
                }
                // The y part is dropped so the warning lies flat; the direction is not rescaled.
                useDir = new Vector3(useDir.x, 0, useDir.z);
                showAlarmRequest.dir = useDir;
                AlarmManager.Instance.AddAlarmTask(showAlarmRequest);
            }
        }


        /// <summary>
        /// 分析怎么显示警示圈
        /// </summary>
        private void AnalyseAlarm(int firstOne, List<SkillRangeVO> skillRangeList)
        {
            // The warning describes only the earliest range and lasts its castTime, so it shows
            // until that first hit. catchType 2 gives a fan, 3 a square, and any other value a
            // circle.
            if (firstOne >= 0)
            {
                SkillRangeVO rangeVO = skillRangeList[firstOne];
                int id = rangeVO.skillRangeVOID;
                SkillEffectEContAfterOp sret = SkillTable.GetSkillRangeByID(id);
                showAlarmRequest = new ShowAlarmRequest();

                float lastTime = rangeVO.castTime;
                showAlarmRequest.lastTime = lastTime;
                showAlarmRequest.miniDis = sret.minDis;
                showAlarmRequest.maxDis = sret.maxDis;
                showAlarmRequest.width = sret.width;
                EAlarmType theAlarmType = EAlarmType.circle;
                if (sret.catchType == 2)
                {
                    theAlarmType = EAlarmType.fan;
                }
                else if (sret.catchType == 3)
                {
                    theAlarmType = EAlarmType.square;
                }
                showAlarmRequest.theAlarmType = theAlarmType;
            }
        }

        public void Start()
        {
            if (runningSkillRangeArray == null)
                return;
            // The clock and firing counts restart, so every range fires from its FirstCastTime
            // again.
            passTime = 0;
            for (int i = 0; i < runningSkillRangeArray.Length; i++)
            {
                runningSkillRangeArray[i].CastedTimes = 0;
            }
        }

        public void AddFX(BindArtEffectVO bindEffect)
        {
            hurtEffect = bindEffect;
            if (!string.IsNullOrEmpty(hurtEffect.effectName))
            {
                got = true;
            }
        }

        public List<int> OnProcess(float deltaTime)
        {
            if (runningSkillRangeArray == null)
                return null;
            returnRangeList.Clear();
            for (int i = 0; i < runningSkillRangeArray.Length; i++)
            {
                RunningSkillRange rsr = runningSkillRangeArray[i];
                float FirstCastTime = rsr.FirstCastTime;
                float releaseDt = rsr.ReleaseDT;
                // Example: FirstCastTime 0.2, ReleaseDT 0.1 and AtkTimes 3 fire on the first calls
                // where passTime reaches 0.2, 0.3 and 0.4. A range fires at most once per call,
                // even after a long frame.
                float estimateCastTime = FirstCastTime + releaseDt * rsr.CastedTimes;
                if (passTime >= estimateCastTime && rsr.CastedTimes < rsr.AtkTimes)
                {
                    // A failed roll leaves CastedTimes unchanged, so the range rolls again on
                    // every later call until a roll passes.
                    if (IsRandomCatch(i))
                    {
                        if (IsRandomValueSucceed(i))
                        {
                            CreateCatch(i);
                            returnRangeList.Add(rsr.SkillEffectID);
                        }
                    }
                    else
                    {
                        CreateCatch(i);
                        returnRangeList.Add(rsr.SkillEffectID);
                    }
                }
            }
            // The clock advances after the checks, so a range with FirstCastTime 0 fires on the
            // first call.
            passTime += deltaTime;
            return returnRangeList;
        }

        /// <summary>
        /// 是否为随机攻击
        /// </summary>
        private bool IsRandomCatch(int index)
        {
            RunningSkillRange rsr = runningSkillRangeArray[index];
            if (rsr.randomValue > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 随机值在判定范围内
        /// </summary>
        private bool IsRandomValueSucceed(int index)
        {
            RunningSkillRange rsr = runningSkillRangeArray[index];
            int parentID = rsr.parentID;
            // A child area with a parent passes only when the parent's check passes.
            if (parentID > 0)
            {
                bool result = CheckParent(parentID);
                return result;
            }
            else
            {
                // Passes when the value from Help.GetRandomByTime() is at or below randomValue.
                int random = rsr.randomValue;
                long now = Help.GetRandomByTime();
                if (now <= random)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// 根据ID查找父亲ID
        /// </summary>
        private bool CheckParent(int id)
        {
            // Walks up the parent chain and rolls with the topmost ancestor's randomValue. This is
            // a new roll, not that ancestor's earlier result. An unknown parent ID fails.
            int index = GetParentIndexByID(id);
            if (index > -1)
            {
                RunningSkillRange rsr = runningSkillRangeArray[index];
                int parentID = rsr.parentID;
                if (parentID > 0)
                {
                    bool result = CheckParent(parentID);
                    return result;
                }
                else
                {
                    int random = rsr.randomValue;
                    long now = Help.GetRandomByTime();
                    if (now <= random)
                        return true;
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Linear search by SkillEffectID; returns -1 when nothing matches.
        /// </summary>
        public int GetParentIndexByID(int inputID)
        {
            for (int i = 0; i < runningSkillRangeArray.Length; i++)
            {
                RunningSkillRange rsr = runningSkillRangeArray[i];
                if (rsr.SkillEffectID == inputID)
                {
                    return i;
                }
            }
            return -1;
        }

        private void CreateCatch(int index)
        {
            if (actor != null)
            {
                RunningSkillRange rsr = runningSkillRangeArray[index];
                CatchVO catch_o = new CatchVO();
                // Stamped with Unity's Time.time, not the skill's own clock.
                catch_o.castTime = Time.time;
                catch_o.skillRange = rsr.skillEffectECont;
                catch_o.casterID = actor.GUID;
                // Target-side effect passed in by AddFX; left unset when the motion has none.
                catch_o.artFX = hurtEffect;
                SimulateCatchManager.Instance.CastCatch(catch_o);
                rsr.CastedTimes++;
                // If RunningSkillRange is a struct, rsr is a copy, and this write-back is what
                // keeps the new count.
                runningSkillRangeArray[index] = rsr;
            }
        }

        public void End()
        {
            // Nothing is released here; firing state resets only in Start.
            if (runningSkillRangeArray == null)
                return;
        }

    }
}
