/*
 * Schedules and drives visual effects bound to one actor. SetFX records a RunningSkillEffect with
 * its cast time, delay, duration, offsets and bone binding. Each OnDelayUpdate pass spawns an
 * entry once its delay has elapsed, keeps it placed at its bone plus offset, and stops it once
 * delay plus duration has passed. Bone transforms are found by a depth-first name search and
 * cached by bone name. StopFX finds an entry by matching its settings against the VO, and
 * OnDestroy stops every entry and empties the cache.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using EVVONEX;

namespace EVVONEX.Core
{
    /// <summary>
    /// 角色自身的FX表现处理器
    /// </summary>
    public class ActorFXDealer
    {
        /// <summary>
        /// 宿主
        /// </summary>
        private Actor actor;

        /// <summary>
        /// Maps bone name to transform. A failed search stores null too, so a bone that was not
        /// found is not searched for again until OnDestroy clears the cache.
        /// </summary>
        private Dictionary<string, Transform> cachedBones = null;
        /// <summary>
        /// Holds entries that are still waiting out their delay as well as entries that are
        /// playing. Entries leave the list through DestroyFxEffect or the final Clear in OnDestroy.
        /// </summary>
        private List<RunningSkillEffect> runningFXList;

        public ActorFXDealer(Actor act)
        {
            actor = act;
            cachedBones = new Dictionary<string, Transform>();
            runningFXList = new List<RunningSkillEffect>();
        }

        /// <summary>
        /// 设置角色动画特效
        /// 角色动画特效类特性：
        /// 1.特效附着于某个角色身上
        /// 2.特效随角色的朝向变化而变化
        /// </summary>
        /// <param name="be"></param>
        public void SetFX(BindArtEffectVO be, BaseDelegate<string, GameObject> callback = null)
        {
            // With an empty effect name nothing is queued, and the callback is never invoked.
            if (string.IsNullOrEmpty(be.effectName))
            {
                return;
            }

            // castTime is taken now. UpdateFX spawns the effect at castTime + delayTime and stops
            // it at castTime + delayTime + lastTime. For example, a cast at 10s with delay 0.5 and
            // lastTime 2 plays from 10.5s to 12.5s.
            RunningSkillEffect rse = new RunningSkillEffect();

            rse.lastTime = be.lastTime;
            rse.isPlaying = false;
            rse.destoryWhenSkillFinish = false;
            rse.castTime = Time.time;
            rse.delayTime = be.delayTime;
            rse.offsetPos = be.offsetPos;
            rse.offsetRot = be.offsetRot;
            rse.bindEffectName = be.effectName;
            rse.parentBoneName = be.parentBoneName;
            rse.isFollowRotate = be.followRotate;
            rse.fxGOCreatedCallback = callback;

            // 获取/缓存骨骼节点
            if (!string.IsNullOrEmpty(be.parentBoneName))
            {
                // The bone is resolved when the effect is queued, not when it spawns, and the
                // lookup goes through the cache.
                if(cachedBones.ContainsKey(be.parentBoneName))
                {
                    rse.parent = cachedBones[be.parentBoneName] as Transform;
                }else
                {
                    // The search starts at the actor's root transform and also tests the root
                    // itself.
                    Transform bone = FindDeepChild(actor.Trans, be.parentBoneName);
                    cachedBones.Add(be.parentBoneName, bone);
                    rse.parent = bone;
                }
            }

            // There is no duplicate check. Two SetFX calls with the same VO queue two entries, and
            // StopFX removes only the first one that matches.
            runningFXList.Add(rse);
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void StopFX(BindArtEffectVO be)
        {
            // This works whether or not the effect has spawned. An entry still inside its delay is
            // only removed from the list, so it never spawns.
            RunningSkillEffect rse = FindRunningByVO(be);
            if (rse != null)
            {
                DestroyFxEffect(rse);
            }
        }
    
        /// <summary>
        /// Matches on effect name, delay, duration, bone name and position offset, and returns the
        /// first match in list order. offsetRot and followRotate are not compared, so entries that
        /// differ only in those fields cannot be told apart. Unity's Vector3 == compares
        /// approximately.
        /// </summary>
        private RunningSkillEffect FindRunningByVO(BindArtEffectVO vo)
        {
            for (int i = 0; i < runningFXList.Count; i++)
            {
                RunningSkillEffect rfx = runningFXList[i];

                if (string.Equals(rfx.bindEffectName,vo.effectName) &&
                    vo.delayTime == rfx.delayTime &&
                    vo.lastTime == rfx.lastTime &&
                    vo.parentBoneName == rfx.parentBoneName &&
                    vo.offsetPos == rfx.offsetPos)
                {
                    return rfx;
                }
            }

            return null;
        }
    
        /// <summary>
        /// This is the only public path into UpdateFX. Without these calls, queued effects never
        /// spawn or expire.
        /// </summary>
        public void OnDelayUpdate()
        {
            UpdateFX();
        }

        /// <summary>
        /// 更新播放特效
        /// </summary>
        private void UpdateFX()
        {
            if (runningFXList != null && runningFXList.Count > 0)
            {
                // The loop walks backwards because DestroyFxEffect removes the current entry from
                // the list. A forward loop would skip the entry that follows each removal.
                for (int i = runningFXList.Count - 1; i >= 0; i--)
                {
                    RunningSkillEffect rse = runningFXList[i] as RunningSkillEffect;
                    //是否在播放时间中（达到施法时间，并且未播放，退出循环后开始播放） 
                    if (Time.time >= rse.castTime + rse.delayTime && rse.isPlaying == false)
                    {
                        CreateEffect(rse);
                    }

                    if (rse.isPlaying == true)
                    {
                        // 技能播放完毕，删除特效
                        if (Time.time >= rse.castTime + rse.delayTime + rse.lastTime && rse.isPlaying == true)
                        {
                            DestroyFxEffect(rse);
                        }
                        else
                        {
                            // 特效跟随角色位置更新
                            Transform parentGO = rse.parent;
                            // Entries with no bone name have a null parent. They are placed once
                            // at creation, against the actor root, and do not follow it
                            // afterwards.
                            if (parentGO != null && rse.effectPrefab != null)
                            {
                                Transform effectTransform = rse.effectPrefab.transform;
                                // The TRS uses unit scale, so the offset is applied in the
                                // parent's rotated frame without scaling: parent.position +
                                // parent.rotation * offsetPos. For example, offset (0,0,1) on a
                                // parent facing +X lands one unit along +X.
                                effectTransform.position = Matrix4x4.TRS(
                                    parentGO.position,
                                    parentGO.rotation,
                                    Vector3.one
                                    ).MultiplyPoint3x4(rse.offsetPos);
                                if (rse.isFollowRotate)
                                {
                                    effectTransform.rotation = parentGO.rotation;
                                    // offsetRot is applied as Euler degrees in the effect's own
                                    // space, after it has taken the parent's rotation.
                                    if (rse.offsetRot != Vector3.zero)
                                    {
                                        effectTransform.Rotate(rse.offsetRot);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first pre-order search by exact name. The first match in child order wins, and
        /// null is returned when nothing matches.
        /// </summary>
        public Transform FindDeepChild(Transform aParent, string aName)
        {
            if (string.Equals(aParent.name, aName))
                return aParent;

            for (int i = 0; i < aParent.childCount; ++i)
            {
                var child = aParent.GetChild(i);
                var result = FindDeepChild(child, aName);
                if (result != null)
                    return result;
            }
            return null;
        }

        private void CreateEffect(RunningSkillEffect be)
        {
            // The entry is flagged as playing before any early return. A failed creation is
            // therefore not retried on every update, and the entry just expires on its normal
            // schedule.
            be.isPlaying = true;

            // 因为3d角色可以隐藏，需要创建一个父节点来处理
            GameObject fxGO = null;

            Transform parentGo = null;
            if (string.IsNullOrEmpty(be.parentBoneName))
            {
                parentGo = actor.Trans;
            }
            else
            {
                parentGo = be.parent;
            }

            // 特效的父节点未绑定，特效无法播放
            if (parentGo == null)
            {
                return;
            }

            // The value is 0 for an actor under player control and 1 otherwise. It is passed on to
            // CreateSkillEffect.
            int isPlayer = actor.IsUnderPlayControl ? 0 : 1;

            // A player-controlled actor always gets the effect. Other actors get it only when
            // GameSetting.GetShowFX() returns a positive value.
            if(isPlayer == 0 || GameSetting.GetShowFX() > 0)
            {
                // The duration is passed to the effect manager only when it is positive.
                if (be.lastTime > 0)
                {
                    fxGO = EffectManager.Instance.CreateSkillEffect(be.bindEffectName, isPlayer, 0, be.lastTime);
                }else
                {
                    fxGO = EffectManager.Instance.CreateSkillEffect(be.bindEffectName, isPlayer, 0);
                }
            }

            if(fxGO == null)
            {
                return;
            }

            // Uses the same placement as UpdateFX, so the first frame matches the following ones.
            fxGO.transform.position = Matrix4x4.TRS(
                parentGo.transform.position,
                parentGo.transform.rotation,
                Vector3.one
                ).MultiplyPoint3x4(be.offsetPos);
            if (be.isFollowRotate)
            {
                fxGO.transform.rotation = parentGo.transform.rotation;
                if (be.offsetRot != Vector3.zero)
                {
                    fxGO.transform.Rotate(be.offsetRot);
                }
            }

            be.effectPrefab = fxGO;

            // The callback receives the effect name and the spawned object. It is skipped whenever
            // creation returned early.
            if (be.fxGOCreatedCallback != null)
            {
                be.fxGOCreatedCallback(be.bindEffectName, fxGO);
            }
        }

        private void DestroyFxEffect(RunningSkillEffect be)
        {
            if (be.effectPrefab != null)
            {
                // The effect is stopped only if an object was actually spawned, but the entry is
                // removed from the list in either case.
                EffectManager.Instance.StopEffect(be.effectPrefab);
            }

            runningFXList.Remove(be);
        }

        public void OnDestroy()
        {
            // Cached bones belong to the current model, so they are dropped here.
            cachedBones.Clear();

            // 切换角色模型时销毁缓存的特效
            for (int i = runningFXList.Count - 1; i >=0 ; i--)
            {
                RunningSkillEffect be = runningFXList[i];
                DestroyFxEffect(be);
            }

            runningFXList.Clear();
        }
    }
}
