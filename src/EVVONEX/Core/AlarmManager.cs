/*
 * Keeps flat, timed indicator shapes (circle, fan, square) drawn on screen and recycles them when
 * they finish. AddAlarmTask turns a ShowAlarmRequest into a SkillAlarmIns and puts it in the
 * running list. That instance is either a pooled one whose shape fields match or a new subclass
 * instance. Update must run every frame: it draws each running instance and moves those whose
 * progress has reached 0.99 into the pool. Destroy frees every running and pooled instance. Init
 * has to run before AddAlarmTask, because it creates the three lists.
 */
using System.Collections.Generic;
using UnityEngine;
using EVVONEX;
namespace EVVONEX.Core
{
    public class AlarmManager
    {
        static AlarmManager instance;
        /// <summary>
        /// Created lazily on first access, with no locking; the lists inside stay null until Init
        /// is called.
        /// </summary>
        static public AlarmManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AlarmManager();
                }
                return instance;
            }
        }
        /// <summary>
        /// Enlarges the outer radius by this fraction of the ring's depth. For miniDis 1 and maxDis
        /// 5: 5 + (5 - 1) * 0.14798206 ≈ 5.59.
        /// </summary>
        const float sizeScale = 0.14798206f;
        /// <summary>
        /// Instances drawn on each Update.
        /// </summary>
        List<SkillAlarmIns> runningAlarmList;
        /// <summary>
        /// Filled during the drawing loop and emptied right after it, so runningAlarmList is not
        /// changed while it is being walked.
        /// </summary>
        List<SkillAlarmIns> toDeleteAlarmList;
        /// <summary>
        /// Finished instances, kept with their built mesh for later requests of the same shape.
        /// </summary>
        List<SkillAlarmIns> alarmPool;
        public void Init()
        {
            runningAlarmList = new List<SkillAlarmIns>();
            toDeleteAlarmList = new List<SkillAlarmIns>();
            alarmPool = new List<SkillAlarmIns>();
        }

        public void AddAlarmTask(ShowAlarmRequest saq)
        {
            // A pooled instance keeps its mesh, so only position, direction and start time are
            // refreshed below.
            SkillAlarmIns saIns = GetInsFromReq(saq);
            runningAlarmList.Add(saIns);
        }

        SkillAlarmIns GetInsFromReq(ShowAlarmRequest saq)
        {
            SkillAlarmIns saIns = TryGetFromPool(saq);
            if (saIns != null)
            {
                saIns.pos = saq.pos;
                saIns.dir = saq.dir;
                saIns.Reused();
                return saIns;
            }          
            saIns = ChangeReqToVO(saq);
            return saIns;
        }

        /// <summary>
        /// Builds a new instance of the subclass that matches the request's type. miniDis is
        /// clamped to at least 0 before sizeScale enlarges the outer radius, and startTime is the
        /// current Time.time. Any other type gives null, which AddAlarmTask adds as is. The mesh is
        /// not built here; each subclass builds it on its first DrawAlarm.
        /// </summary>
        SkillAlarmIns ChangeReqToVO(ShowAlarmRequest saq)
        {
            switch (saq.theAlarmType)
            {
                case EAlarmType.circle:
                    CircleSkillAlarmIns saIns = new CircleSkillAlarmIns();
                    saIns.theAlarmType = saq.theAlarmType;
                    saIns.miniDis = Mathf.Max(0, saq.miniDis);
                    saIns.maxDis = saq.maxDis + (saq.maxDis - saIns.miniDis) * AlarmManager.sizeScale;
                    saIns.width = saq.width;
                    saIns.pos = saq.pos;
                    saIns.dir = saq.dir;
                    saIns.lastTime = saq.lastTime;
                    saIns.startTime = Time.time;
                    return saIns;
                case EAlarmType.fan:
                    FanSkillAlarmIns fsaIns = new FanSkillAlarmIns();
                    fsaIns.theAlarmType = saq.theAlarmType;
                    fsaIns.miniDis = Mathf.Max(0, saq.miniDis);
                    fsaIns.maxDis = saq.maxDis + (saq.maxDis - fsaIns.miniDis) * AlarmManager.sizeScale;
                    fsaIns.width = saq.width;
                    fsaIns.pos = saq.pos;
                    fsaIns.dir = saq.dir;
                    fsaIns.lastTime = saq.lastTime;
                    fsaIns.startTime = Time.time;
                    return fsaIns;
                case EAlarmType.square:
                    SquareSkillAlarmIns ssaIns = new SquareSkillAlarmIns();
                    ssaIns.theAlarmType = saq.theAlarmType;
                    ssaIns.miniDis = Mathf.Max(0, saq.miniDis);
                    ssaIns.maxDis = saq.maxDis + (saq.maxDis - ssaIns.miniDis) * AlarmManager.sizeScale;
                    ssaIns.width = saq.width;
                    ssaIns.pos = saq.pos;
                    ssaIns.dir = saq.dir;
                    ssaIns.lastTime = saq.lastTime;
                    ssaIns.startTime = Time.time;
                    return ssaIns;
                default:
                    break;
            }
            return null;
        }

        public void Update()
        {
            if (runningAlarmList == null)
            {
                return;
            }
            for (int i = 0; i < runningAlarmList.Count; i++)
            {
                SkillAlarmIns saIns = runningAlarmList[i];
                //显示内容并返回播放进度
                float percent = saIns.DrawAlarm();
                // DrawAlarm returns the elapsed fraction capped at 0.999, or 1 when no material
                // could be loaded, so this catches both finished alarms and ones that cannot draw.
                if (percent >= 0.99f)
                {
                    toDeleteAlarmList.Add(saIns);
                }
            }
            for (int i = 0; i < toDeleteAlarmList.Count; ++i)
            {
                SkillAlarmIns delIns = toDeleteAlarmList[i];
                // The instance goes to the pool without being destroyed, so its mesh is kept.
                TryAddToPool(delIns);
                runningAlarmList.Remove(delIns);
                delIns = null;
            }
            toDeleteAlarmList.Clear();

        }
        void TryAddToPool(SkillAlarmIns ins)
        {
            alarmPool.Add(ins);
        }

        /// <summary>
        /// Returns the first pooled instance whose duration, type, width and radii match, and takes
        /// it out of the pool. Returns null when the pool is empty or nothing matches. The
        /// request's radii are adjusted the same way ChangeReqToVO adjusts them, so they compare
        /// with the stored values.
        /// </summary>
        SkillAlarmIns TryGetFromPool(ShowAlarmRequest req)
        {
            if (alarmPool == null || alarmPool.Count == 0)
            {
                return null;
            }
            SkillAlarmIns targetIns = null;
            float reqMiniDis = Mathf.Max(0, req.miniDis);
            float reqMaxDis = req.maxDis + (req.maxDis - reqMiniDis) * AlarmManager.sizeScale;
            for (int i = 0; i < alarmPool.Count; ++i)
            {
                SkillAlarmIns theIns = alarmPool[i];
                // Compares the instance's stored fields with the request values, adjusted the same
                // way as when an instance is created, using exact float equality.
                if (theIns.lastTime == req.lastTime &&
                    theIns.theAlarmType == req.theAlarmType &&
                    theIns.miniDis == reqMiniDis &&
                    theIns.maxDis == reqMaxDis &&
                    theIns.width == req.width)
                {
                    targetIns = theIns;
                    break;
                }
            }
            if (targetIns != null)
            {
                alarmPool.Remove(targetIns);
            }
            return targetIns;
        }

        /// <summary>
        /// Releases each pooled instance's mesh before emptying the list.
        /// </summary>
        void ClearPool()
        {
            if (alarmPool == null)
            {
                return;
            }
            for (int i = 0; i < alarmPool.Count; ++i)
            {
                SkillAlarmIns ins = alarmPool[i];
                ins.Destroy();
            }
            alarmPool.Clear();
        }
        /// <summary>
        /// Releases all running and pooled instances. The lists stay allocated, so AddAlarmTask
        /// still works afterwards without another Init.
        /// </summary>
        public void Destroy()
        {
            if (runningAlarmList == null)
            {
                return;
            }
            for (int i = 0; i < runningAlarmList.Count; ++i)
            {
                SkillAlarmIns ins = runningAlarmList[i];
                ins.Destroy();
            }
            runningAlarmList.Clear();
            ClearPool();
        }
    }
}
