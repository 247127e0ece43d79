/*
 * Plays one motion of a skill group and decides what should follow it. A motion bundles an
 * animation, timed hit areas, bound visual effects, sounds and optional camera shake. StartSkill
 * starts them together, and EndSkill and OnDestroy end them together. Each OnProcess call advances
 * the animation and hit areas and passes the IDs of areas that fired to the effects, sounds and
 * shake. It then turns the configured condition–cause pairs into a MotionCause for the group. A
 * press that arrives just before the animation's key frame is held in toPlayCause and released on
 * a later frame or when the animation ends.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class BaseSkill
    {
        private int motionID;
        protected Actor actor;
        /// <summary>
        /// Condition–cause pairs from config. Order matters, because the first passing pair of a
        /// type wins.
        /// </summary>
        protected List<MotionLogicPair> loginPairList;
        protected BaseAni baseAni;
        protected BaseSkillRanges baseSkillRanges;
        protected BaseFxEffect baseEffect;
        protected BaseSoundEffect baseSound;
        protected BaseCamShake baseCamShake;
        /// <summary>
        /// Seconds since StartSkill, the clock that SavePower windows use; Hitback and Normal
        /// windows use the animation's PassTime instead.
        /// </summary>
        private float currentTime = 0f;
        /// <summary>
        /// The key-frame time, plus the ahead and delay bounds around it, are written by
        /// CheckNormalCondition and read by the window tests below.
        /// </summary>
        private float hardTimeKeyFrame;
        private float aheadKeyTime;
        private float delayKeyTime;
        private List<SkillRangeVO> rangeVOList;
        private int motionIndex;
        public bool isInUsed = false;
        /// <summary>
        /// Cause buffered from a press in the ahead window; NullMotionCause when nothing is
        /// pending.
        /// </summary>
        private MotionCause toPlayCause;
        public int maxAniCount;

        public BaseSkill(Actor actor, MotionInGroup motionInGroup, int index)
        {
            this.actor = actor;
            toPlayCause = MotionCause.NullMotionCause;

            loginPairList = motionInGroup.logicPair;
            motionID = motionInGroup.motionID;
            motionIndex = index;

            BaseMotionData tempMD = motionInGroup.currentMotionData;
            baseAni = new BaseAni(actor, tempMD);

            rangeVOList = motionInGroup.rangevoList;
            baseSkillRanges = new BaseSkillRanges(actor, motionInGroup.needShowAlarm, motionInGroup.rangevoList);

            baseEffect = new BaseFxEffect(actor, motionInGroup.artEffectVOList);
            // The target-side effect is handed to the hit areas so that each catch they cast
            // carries it.
            BindArtEffectVO hurtFx = baseEffect.HurtEffect;
            if (!string.IsNullOrEmpty(hurtFx.effectName))
            {
                baseSkillRanges.AddFX(hurtFx);
            }
            baseSound = new BaseSoundEffect(actor, motionInGroup.audioVOList);
            // Camera shake is built only outside Robot dungeons, and there only for actors that
            // are not online players or are under player control. Otherwise baseCamShake stays
            // null and every shake call is skipped.
            if (LevelManager.Instance.CurDupType != EdupTypeECont.Robot)
            {
                if ((actor.ActData.ActorType != EActorType.OnLinePlayer || actor.IsUnderPlayControl))
                {
                    baseCamShake = new BaseCamShake(actor, motionInGroup.camShakeVOList);
                }
            }
        }

        /// <summary>
        /// Drops a pending buffered press.
        /// </summary>
        public void ClearCacheSkill()
        {
            toPlayCause = MotionCause.NullMotionCause;
        }

        public int CurrentAniLevel
        {
            get
            {
                if (baseAni != null)
                {
                    if (baseAni.PassTime >= baseAni.KeyFrameTime)
                    {
                        return baseAni.LateAniLevel;
                    }
                    else
                    {
                        return baseAni.AheadAniLevel;
                    }
                }
                return 0;
            }
        }

        public int MotionIndex
        {
            get
            {
                return motionIndex;
            }
        }

        public int MotionID
        {
            get
            {
                return motionID;
            }
        }

        /// <summary>
        /// True when one of this motion's hit areas has the given ID; false when it has none.
        /// </summary>
        public bool HaveSkillRageVO(int skillEffectId)
        {
            if (rangeVOList == null)
                return false;
            for (int i = 0; i < rangeVOList.Count; i++)
            {
                if (rangeVOList[i].skillRangeVOID == skillEffectId)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Returns the cause of the first pair of this type whose condition passes. For End
        /// conditions it returns FinishMotionCause instead of the pair's cause, and NullMotionCause
        /// when no pair passes.
        /// </summary>
        private MotionCause JudgeSingleCondition(EMotionConditionType type)
        {
            for (int i = 0; i < loginPairList.Count; i++)
            {
                MotionLogicPair mpl = loginPairList[i];
                MotionCondition mc = mpl.condition;
                if (mc.conditionType == type)
                {
                    bool result = IsConditionSucceed(mc);
                    if (result)
                    {
                        MotionCause resultMc = type == EMotionConditionType.End ? MotionCause.FinishMotionCause : mpl.cause;
                        return resultMc;
                    }
                }
            }
            return MotionCause.NullMotionCause;
        }

        /// <summary>
        /// Each call handles one trigger type. HeroOnHit tests hitback windows and PressDown tests
        /// normal windows. EveryFrame and AniOver release a buffered press. AniOver with nothing
        /// else pending and a finished animation yields FinishMotionCause and drops the buffer.
        /// </summary>
        public MotionCause JudgeAllCondition(EMotionTriggerType triggerType)
        {
            MotionCause resultMc = MotionCause.NullMotionCause;
            if (triggerType == EMotionTriggerType.HeroOnHit)
            {
                if (ContainCondition(EMotionConditionType.Hitback))
                {
                    MotionCause backResult = JudgeSingleCondition(EMotionConditionType.Hitback);
                    if (!MotionCause.IsNullMotionCause(backResult))
                    {
                        resultMc = backResult;
                    }
                }
            }
            if (triggerType == EMotionTriggerType.PressDown)
            {
                if (ContainCondition(EMotionConditionType.Normal))
                {
                    MotionCause normalResult = JudgeSingleCondition(EMotionConditionType.Normal);
                    if (!MotionCause.IsNullMotionCause(normalResult))
                    {
                        // IsInAheadTime reads the bounds that CheckNormalCondition has just set. A
                        // press before the key frame is buffered rather than returned, while one
                        // inside the delay window is returned at once. Example: key frame 0.5 and
                        // parm {0.1, 0.2} give an ahead window of [0.3, 0.5) and a delay window of
                        // [0.5, 0.6]. A press at 0.4 is buffered, and a press at 0.55 is returned.
                        if (IsInAheadTime())
                        {
                            toPlayCause = normalResult;
                        }
                        else
                        {
                            resultMc = normalResult;
                        }
                    }
                }
            }
            if (triggerType == EMotionTriggerType.EveryFrame || triggerType == EMotionTriggerType.AniOver)//检查缓存技
            {
                resultMc = CheckCachedMotion(resultMc, triggerType);
            }
            if (MotionCause.IsNullMotionCause(resultMc) && triggerType == EMotionTriggerType.AniOver && AllAniFinish())
            {
                resultMc = MotionCause.FinishMotionCause;
                toPlayCause = MotionCause.NullMotionCause;
            }
            return resultMc;
        }

        /// <summary>
        /// Now, and any time value other than AfterKeyTime, releases the buffered cause at once.
        /// AfterKeyTime waits until PassTime reaches the key frame. In the example above, a press
        /// at 0.4 with AfterKeyTime comes out on the first EveryFrame call with PassTime at or past
        /// 0.5.
        /// </summary>
        private MotionCause CheckCachedMotion(MotionCause resultMc, EMotionTriggerType triggerType)
        {
            if (!MotionCause.IsNullMotionCause(toPlayCause))
            {
                EMotionCauseTime causeTime = toPlayCause.motionCauseTime;
                switch (causeTime)
                {
                    case EMotionCauseTime.Now:
                        resultMc = toPlayCause;
                        toPlayCause = MotionCause.NullMotionCause;
                        break;
                    case EMotionCauseTime.AfterKeyTime:
                        if (IsAfterKeyTime())
                        {
                            resultMc = toPlayCause;
                            toPlayCause = MotionCause.NullMotionCause;
                        }
                        break;
                    default:
                        resultMc = toPlayCause;
                        toPlayCause = MotionCause.NullMotionCause;
                        break;
                }
                //如果是原因动作播放完毕，仍然没有生效，则在AniOver的时候将其生效
                if (triggerType == EMotionTriggerType.AniOver && !MotionCause.IsNullMotionCause(toPlayCause))
                {
                    resultMc = toPlayCause;
                    toPlayCause = MotionCause.NullMotionCause;
                }
            }
            return resultMc;
        }

        private bool ContainCondition(EMotionConditionType type)
        {
            for (int i = 0; i < loginPairList.Count; i++)
            {
                MotionLogicPair mpl = loginPairList[i];
                MotionCondition mc = mpl.condition;
                if (mc.conditionType == type)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Normal, Hitback and SavePower read parm[0] and parm[1], so those pairs need at least two
        /// values. Hitback's window includes both ends, while SavePower's excludes the trigger
        /// time. CatchSucceed never passes.
        /// </summary>
        private bool IsConditionSucceed(MotionCondition condition)
        {
            switch (condition.conditionType)
            {
                case EMotionConditionType.Normal:
                    bool result = CheckNormalCondition(condition.parm);
                    return result;
                case EMotionConditionType.Hitback:
                    if (baseAni == null)
                    {
                        return false;
                    }
                    float[] param = condition.parm;
                    float startTime = param[0];
                    float endTime = param[1];
                    if (baseAni.PassTime >= startTime && baseAni.PassTime <= endTime)
                    {
                        return true;
                    }
                    break;
                case EMotionConditionType.SavePower:
                    float startTime2 = condition.parm[0];
                    float triggerTime = condition.parm[1];
                    if (currentTime >= startTime2 && currentTime < triggerTime)
                    {
                        return true;
                    }
                    break;
                case EMotionConditionType.End:
                    if (AllAniFinish())
                    {
                        return true;
                    }
                    return false;
                case EMotionConditionType.CatchSucceed:
                    return false;
            }
            return false;
        }

        private bool AllAniFinish()
        {
            if (baseAni.IsFinish())
            {
                return true;
            }
            return false;
        }

        private bool CheckNormalCondition(float[] param)
        {
            if (baseAni == null)
            {
                return false;
            }
            float param1 = param[0];
            float param2 = param[1];
            // The bounds are stored in fields because IsInAheadTime, IsInDelayTime and
            // IsAfterKeyTime read them later, including from CheckCachedMotion on later frames.
            hardTimeKeyFrame = baseAni.KeyFrameTime;
            // parm[1] is the lead before the key frame and parm[0] the grace after it.
            aheadKeyTime = hardTimeKeyFrame - param2;
            delayKeyTime = hardTimeKeyFrame + param1;
            if (IsInAheadTime() || IsInDelayTime())
            {
                return true;
            }
            return false;
        }

        private bool IsInAheadTime()
        {
            if (baseAni.PassTime >= aheadKeyTime && baseAni.PassTime < hardTimeKeyFrame)
            {
                return true;
            }
            return false;
        }

        private bool IsInDelayTime()
        {
            if (baseAni.PassTime <= delayKeyTime && baseAni.PassTime >= hardTimeKeyFrame)
            {
                return true;
            }
            return false;
        }

        private bool IsAfterKeyTime()
        {
            if (baseAni.PassTime >= hardTimeKeyFrame)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Forwards an aim point and direction to the hit areas' warning display.
        /// </summary>
        public void AdjustData(Vector3 pos, Vector3 dir)
        {
            if (baseSkillRanges != null)
            {
                baseSkillRanges.StartShowAlarm(pos, dir);
            }
        }

        public void StartSkill()
        {
            // currentTime is reset, and isInUsed is set last; until then OnProcess and
            // OnDelayUpdate return at once.
            currentTime = 0f;
            StartPlayNewAnimation();
            StartSkillRange();
            StartFXEffect();
            StartSound();
            StartCamShake();
            isInUsed = true;
        }

        public void EndSkill()
        {
            EndPlayAni();
            EndSkillRange();
            EndFXEffect();
            EndSound();
            EndCamShake();
            isInUsed = false;
        }

        /// <summary>
        /// Same as EndSkill, except that effects, sounds and shake are forced to stop even when
        /// they are not marked to end with the skill.
        /// </summary>
        public void OnDestroy()
        {
            EndPlayAni();
            EndSkillRange();
            EndFXEffect(true);
            EndSound(true);
            EndCamShake(true);
            isInUsed = false;
        }

        /// <summary>
        /// Called when the animation loops: the sound restarts and camera shake starts again, while
        /// effects are left as they are.
        /// </summary>
        private void ReStartSkillData()
        {
            EndSound();
            StartSound();
            StartCamShake();
        }

        public MotionCause OnProcess(float progressDeltaTime, float aniDeltaTime = -1)
        {
            if (!isInUsed)
            {
                return MotionCause.NullMotionCause;
            }
            // -1 means the animation uses the progress delta as well.
            if (aniDeltaTime == -1)
            {
                aniDeltaTime = progressDeltaTime;
            }
            currentTime += progressDeltaTime;

            if (baseAni != null)
            {
                bool isOneAniLoop = false;
                float passtimePercent = baseAni.OnProcess(progressDeltaTime, ref isOneAniLoop, aniDeltaTime);
                // IDs of hit areas that fired this frame. The value is null when the motion has no
                // hit areas, and BaseFxEffect then skips its area-bound effects.
                List<int> list = baseSkillRanges.OnProcess(progressDeltaTime);
                // On the frame the animation wraps, effects and sounds are not advanced; the sound
                // is restarted instead.
                if (isOneAniLoop)
                {
                    ReStartSkillData();
                }
                else
                {
                    baseEffect.OnProcess(progressDeltaTime, list);
                    baseSound.OnProcess(progressDeltaTime, list);
                }
                if (baseCamShake != null)
                {
                    baseCamShake.OnProcess(progressDeltaTime, list);
                }
                // A passtimePercent of 1 or more marks the end of the animation. The animation and
                // hit areas end, and the AniOver check runs once.
                if (passtimePercent >= 1)
                {
                    EndPlayAni();
                    EndSkillRange();
                    MotionCause causeResult = JudgeAllCondition(EMotionTriggerType.AniOver);
                    //有下一个坚决要打的动作
                    if (!MotionCause.IsNullMotionCause(causeResult))
                    {
                        return causeResult;
                    }
                    //如果是生命周期动作到结尾了，循环播放
                    StartPlayNewAnimation();
                }
                else
                {
                    // While the animation runs, only a buffered press can produce a cause on each
                    // frame.
                    MotionCause causeResult = JudgeAllCondition(EMotionTriggerType.EveryFrame);
                    if (!MotionCause.IsNullMotionCause(causeResult))
                    {
                        return causeResult;
                    }
                }
            }
            return MotionCause.NullMotionCause;
        }

        public void OnDelayUpdate()
        {
            if (!isInUsed)
            {
                return;
            }
            if (baseAni != null)
            {
                // Moves playing bone-bound effects onto their bones' current poses.
                baseEffect.OnDelayUpdate();
            }
        }

        public bool IsSkillSucceed()
        {
            return false;
        }

        private void StartPlayNewAnimation()
        {
            if (baseAni != null)
            {
                baseAni.StartAni();
            }
        }

        private void EndPlayAni()
        {
            // Only an animation still in use is ended, so calls from several paths end it once.
            if (baseAni != null && baseAni.isInUsed)
            {
                baseAni.EndAni();
            }
        }

        private void StartSkillRange()
        {
            if (baseSkillRanges != null)
            {
                baseSkillRanges.Start();
            }
        }

        private void StartFXEffect()
        {
            if (baseEffect != null)
            {
                baseEffect.Start();
            }
        }

        private void StartSound()
        {
            if (baseSound != null)
            {
                baseSound.Start();
            }
        }

        private void StartCamShake()
        {
            if (baseCamShake != null)
            {
                baseCamShake.Start();
            }
        }

        private void EndSkillRange()
        {
            if (baseSkillRanges != null)
            {
                baseSkillRanges.End();
            }
        }

        private void EndFXEffect(bool isForce = false)
        {
            if (baseEffect != null)
            {
                baseEffect.End(isForce);
            }
        }

        private void EndSound(bool isForce = false)
        {
            if (baseSound != null)
            {
                baseSound.End(isForce);
            }
        }

        private void EndCamShake(bool isForce = false)
        {
            if (baseCamShake != null)
            {
                baseCamShake.End(isForce);
            }
        }

        public void ForceStopPlay()
        {
            EndSkill();
        }

        public virtual void HandlePressUp(int i, float pressTime)
        {

        }

        public void HandleOnHit()
        {

        }

        public void AddBindEffect()
        {

        }
    }
}
