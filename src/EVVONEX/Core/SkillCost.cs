/*
 * Tracks cooldowns for a list of skills and for a separate dash skill. SkillCost keeps one
 * SkillInstance per skill ID in an array searched linearly, so every query is by ID, and lookups
 * return the first match when IDs repeat. Each SkillInstance measures cooldown as the Unity time
 * passed since its last recorded cast, with a last-cast time of 0 meaning ready. Server
 * ready-timestamps are converted into that same local last-cast time. Init must run before the
 * dash methods and before adding, removing or replacing IDs, since those read the array and the
 * dash instance it creates.
 */
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public struct SkillCD
    {
        public int skillID;
        public long cdTime;
        public SkillCD(int id, long time)
        {
            skillID = id;
            cdTime = time;
        }
    }
    public class SkillCost
    {
        //技能归属的Actor
        private Actor actor;

        //技能ID控制
        private SkillInstance[] instanceArray;

        //当前技能
        public SkillInstance currentSkills
        {
            get;
            set;
        }

        //闪避技能
        private SkillInstance rushSkill;

        /// <summary>
        /// A null list leaves both the array and the dash instance unset. Every instance is new, so
        /// all skills start ready.
        /// </summary>
        public void Init(List<int> inputskillIds)
        {
            if (inputskillIds == null)
            {
                return;
            }
            instanceArray = new SkillInstance[inputskillIds.Count];
            rushSkill = new SkillInstance(SkillInstance.manualRushSkillID);
            for (int i = 0; i < inputskillIds.Count; i++)
            {
                int id = inputskillIds[i];
                SkillInstance skillInstance = new SkillInstance(id);
                instanceArray[i] = skillInstance;
            }
        }

        /// <summary>
        /// True only when the remaining time has clamped to exactly 0, which is 0.5 s after the
        /// last dash.
        /// </summary>
        public bool CanUseRushSkill()
        {
            if (rushSkill.GetRemainCD() == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void UseRushSkill()
        {
            if (rushSkill != null)
            {
                rushSkill.CastSkill();
            }
        }

        public void UpdateSkillsID(List<int> ids)
        {
            int length = ids.Count;
            SkillInstance[] skillInstances = new SkillInstance[length];
            // Builds the new array in the order of ids, reusing the existing instance for each ID
            // so its cooldown carries over; IDs not in the list are dropped. For old IDs [3, 5]
            // and new [5, 7], skill 5 keeps its last cast time and skill 7 starts ready.
            for (int i = 0; i < skillInstances.Length; i++)
            {
                int id = ids[i];
                SkillInstance instance = FindSkillInstanceWithID(id);
                if (instance == null)
                {
                    skillInstances[i] = new SkillInstance(id);
                }
                else
                {
                    skillInstances[i] = instance;
                }
            }
            instanceArray = skillInstances;
        }

        /// <summary>
        /// 增加技能ID
        /// </summary>
        /// <param name="id"></param>
        public void AddSkillID(int id)
        {
            // An ID already present is ignored. Otherwise the array is copied into one a slot
            // longer, with the new ready instance at the end.
            SkillInstance instance = FindSkillInstanceWithID(id);
            if (instance != null)
            {
                return;
            }
            SkillInstance skillInstance = new SkillInstance(id);
            int length = instanceArray.Length + 1;
            SkillInstance[] skillInstances = new SkillInstance[length];
            for (int i = 0; i < instanceArray.Length; i++)
            {
                skillInstances[i] = instanceArray[i];
            }
            skillInstances[length - 1] = skillInstance;
            instanceArray = skillInstances;
        }

        /// <summary>
        /// 删除技能ID
        /// </summary>
        /// <param name="id"></param>
        public void RemoveSkillID(int id)
        {
            SkillInstance instance = FindSkillInstanceWithID(id);
            if (instance == null)
            {
                return;
            }
            int length = instanceArray.Length - 1;
            SkillInstance[] skillInstances = new SkillInstance[length];
            int index = 0;
            for (int i = 0; i < instanceArray.Length; i++)
            {
                SkillInstance tmp = instanceArray[i];
                // Compares references, so only the first instance with this ID is removed and the
                // array shrinks by exactly one.
                if (tmp != instance)
                {
                    skillInstances[index] = tmp;
                    index++;
                }
            }
            instanceArray = skillInstances;
        }

        private SkillInstance FindSkillInstanceWithID(int id)
        {
            for (int i = 0; i < instanceArray.Length; i++)
            {
                SkillInstance instance = instanceArray[i];
                if (instance.ID == id)
                {
                    return instance;
                }
            }
            return null;
        }

        /// <summary>
        /// 使用技能
        /// </summary>
        /// <param name="id"></param>
        public void CostSkill(int id)
        {
            SkillInstance instance = GetSkillByID(id);
            if (instance != null)
            {
                instance.CastSkill();
            }
            // Set even when the ID is not found. In that case the current skill becomes null and
            // GetCurrentSkillPassTime reports float.MaxValue.
            currentSkills = instance;
        }

        /// <summary>
        /// 根据技能id设置该技能的cd
        /// </summary>
        /// <param name="id">技能id</param>
        /// <param name="canUseSkillTimeStamp">技能可以再次使用的时间戳</param>
        public void SetSkillCDFromSrv(int id, long canUseSkillTimeStamp)
        {
            SkillInstance instance = GetSkillByID(id);
            if (instance != null)
            {
                instance.SetCanUseSkillTimeStamp(canUseSkillTimeStamp);
            }
        }

        /// <summary>
        /// 获取当前技能上次释放距现在过去的时间
        /// </summary>
        public float GetCurrentSkillPassTime()
        {
            if (currentSkills != null)
            {
                float passTime = currentSkills.passTimeSinceLastCast();
                return passTime;
            }
            // Having no current skill reads as an unbounded time since the last cast.
            return float.MaxValue;
        }

        /// <summary>
        /// id代表的技能的cd是否够充足可以释放
        /// </summary>
        /// <param name="id"></param>
        public bool IsCDEnougth(int id)
        {
            // An unknown ID counts as not ready.
            SkillInstance instance = GetSkillByID(id);
            if (instance == null)
            {
                return false;
            }
            if (instance.GetRemainCD() == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 当前技能的还剩的CD
        /// </summary>
        /// <param name="id"></param>
        /// <returns>-1为没找到</returns>
        public float GetRemainCD(int id)
        {
            // -1 marks an unknown ID; a found skill gives a value from 0 to its maximum cooldown.
            SkillInstance instance = GetSkillByID(id);
            if (instance == null)
            {
                return -1;
            }

            float remainCD = instance.GetRemainCD();
            return remainCD;

        }
        /// <summary>
        /// 获取最大CD时间
        /// </summary>
        /// <param name="id">技能id</param>
        public float GetMaxCD(int id)
        {
            SkillInstance instance = GetSkillByID(id);
            if (instance == null)
            {
                return -1;
            }

            float maxCD = instance.MaxCD;
            return maxCD;
        }
        /// <summary>
        /// 根据ID获取技能信息
        /// </summary>
        /// <param name="id"></param>
        private SkillInstance GetSkillByID(int id)
        {
            // Unlike FindSkillInstanceWithID, this returns null when Init has not run.
            if (instanceArray == null)
            {
                return null;
            }
            for (int i = 0; i < instanceArray.Length; i++)
            {
                SkillInstance tmpInstace = instanceArray[i];
                if (tmpInstace.ID == id)//根据id选择出放什么技能,如果选择存在，return
                {
                    return tmpInstace;
                }
            }
            return null;
        }

        public void ClearCD()
        {
            if (instanceArray == null)
            {
                return;
            }
            // Only skills in the array are reset; the dash instance keeps its cooldown.
            for (int i = 0; i < instanceArray.Length; i++)
            {
                SkillInstance tmpInstace = instanceArray[i];
                tmpInstace.ResetCD();
            }
        }
    }

    /// <summary>
    /// 技能的实例
    /// </summary>
    public class SkillInstance
    {
        //技能id
        private int skillID;

        //技能最大CD
        private float maxCD;

        //技能上次释放的时间
        private float lastCastTime;

        /// <summary>
        /// Seconds subtracted in SetCanUseSkillTimeStamp, so a server-set cooldown ends 0.1 s
        /// before the timestamp.
        /// </summary>
        private const float errorTime = 0.1f;

        public const int manualRushSkillID = 1;

        public SkillInstance(int id)
        {
            skillID = id;
            // ID 1 is the dash skill with a fixed 0.5 s cooldown; other IDs take their cooldown
            // from the skill table.
            if (id == manualRushSkillID)
            {
                maxCD = 0.5f;
            }
            else
            {
                CusProtobuf.SkillSumECont skillInfo = SkillTable.GetSkillSumByID(id);
                if (skillInfo != null)
                {
                    maxCD = skillInfo.cd;
                }
                else
                {
                    // maxCD stays 0, so a skill missing from the table is always ready.
                    CustomDebug.Log("技能表中找不到:" + id);
                }
            }

        }

        public int ID
        {
            get
            {
                return skillID;
            }
        }

        public float MaxCD
        {
            get
            {
                return maxCD;
            }
        }

        /// <summary>
        /// 放技能
        /// </summary>
        public void CastSkill()
        {
            // Unity time in seconds; a recorded value of 0 is read by GetRemainCD as never cast.
            lastCastTime = UnityEngine.Time.time;
        }

        /// <summary>
        /// 根据服务器的绝对时间设定技能可以再次使用的时间
        /// </summary>
        /// <param name="timeStamp">技能可以被使用的绝对时间戳</param>
        public void SetCanUseSkillTimeStamp(long timeStamp)
        {
            long now = TimeManager.Instance.NowTime;
            long deltaTime = timeStamp - now;
            if (deltaTime < 0)
            {
                deltaTime = 0;
            }
            // The difference is scaled by 0.001, so it is treated as milliseconds. A timestamp
            // already passed gives 0.
            float time = deltaTime * 0.001f;

            float setCDTime = maxCD - time;
            // Back-dates the last cast so the local remaining time matches the server. Example:
            // maxCD 10 and a timestamp 4000 ahead give time 4 and setCDTime 6, so lastCastTime is
            // now − 6.1 and GetRemainCD returns 3.9. If time exceeds maxCD, lastCastTime lands in
            // the future and the remaining time clamps to the full maxCD.
            lastCastTime = UnityEngine.Time.time - setCDTime - errorTime;
        }

        public void ResetCD()
        {
            // 0 is the ready marker checked in GetRemainCD.
            lastCastTime = 0;
        }

        /// <summary>
        /// 上次技能距离现在过去了多久
        /// </summary>
        public float passTimeSinceLastCast()
        {
            float delta = UnityEngine.Time.time - lastCastTime;
            return delta;
        }

        public float GetRemainCD()
        {
            float cd = maxCD;
            float passTime = passTimeSinceLastCast();
            // Never cast or reset, so the full cooldown is treated as already passed and the
            // result is 0.
            if (lastCastTime == 0)
            {
                passTime = cd;
            }
            // Clamped to [0, maxCD]. Example: with maxCD 5 and a cast at 10 s, the result is 3 at
            // 12 s and 0 at 16 s.
            float remainCD = UnityEngine.Mathf.Clamp(cd - passTime, 0, cd);
            return remainCD;
        }
    }
}
