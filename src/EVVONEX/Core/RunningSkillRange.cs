/*
 * Pairs a skill range config with its SkillTable effect row and a cast counter. The constructor
 * looks the row up by skillRangeVOID and logs when it is missing. Each property then reads the
 * row, falling back to a fixed default when the row is null. Because this is a struct, a change to
 * CastedTimes made on a copy does not reach the original.
 */
using CusProtobuf;
namespace EVVONEX.Core
{
    public struct RunningSkillRange
    {
        public SkillRangeVO rangevo;

        public SkillEffectEContAfterOp skillEffectECont;

        private int castedTimes;

        public RunningSkillRange(SkillRangeVO rangevo)
        {
            this.rangevo = rangevo;
            this.castedTimes = 0;
            int id = this.rangevo.skillRangeVOID;
            skillEffectECont = SkillTable.GetSkillRangeByID(id);
            if (skillEffectECont == null)
            {
                // A missing row still produces a usable value, and every property below returns
                // its fallback.
                CustomDebug.Log("招不到技能效果:" + id);
            }

        }

        /// <summary>
        /// The release interval from the effect row, or 0 when the row is missing.
        /// </summary>
        public float ReleaseDT
        {
            get
            {
                if (skillEffectECont == null)
                {
                    return 0;
                }
                else
                {
                    return skillEffectECont.releaseDT;
                }
            }
        }

        public int CastedTimes
        {
            get { return castedTimes; }
            set { castedTimes = value; }
        }

        /// <summary>
        /// This is read straight from the range config, with no fallback.
        /// </summary>
        public float FirstCastTime
        {
            get 
            {
                return rangevo.castTime;
            }

        }

        /// <summary>
        /// catchType is cast to ESkillRangeType, and a missing row gives None.
        /// </summary>
        public ESkillRangeType SkillRangeType
        {
            get
            {
                if (skillEffectECont == null)
                {
                    return ESkillRangeType.None;//如果为0则是默认的几何范围
                }
                else
                {
                    return (ESkillRangeType)skillEffectECont.catchType;
                }
            }

        }

        /// <summary>
        /// A chance of 0 and a missing row both give 10000. For example, a chance of 2500 is
        /// returned as 2500.
        /// </summary>
        public int randomValue
        {
            get
            {
                if (skillEffectECont == null)
                {
                    return 10000;
                }
                else
                {
                    int value = (int)skillEffectECont.chance;
                    if (value == 0)
                    {
                        value = 10000;
                    }
                    return value;
                }
            }
        }

        /// <summary>
        /// The row's parentID as an int, or 0 when the row is missing.
        /// </summary>
        public int parentID
        {
            get
            {
                if (skillEffectECont == null)
                {
                    return 0;
                }
                else
                {
                    return (int)skillEffectECont.parentID;
                }
            }

        }

        public int SkillEffectID
        {
            get { return this.rangevo.skillRangeVOID; }
        }

        /// <summary>
        /// The row's atkTimes converted to float, or 0 when the row is missing.
        /// </summary>
        public float AtkTimes
        {
            get
            {
                if (skillEffectECont == null)
                {
                    return 0;
                }
                else
                {
                    return (float)skillEffectECont.atkTimes;
                }
            }

        }
    }

}
