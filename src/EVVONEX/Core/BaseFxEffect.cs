
/*
 * Spawns and tracks the visual effects bound to one skill motion. The constructor turns each
 * BindArtEffectVO into a RunningSkillEffect and resolves its parent bone once; a target-side entry
 * is kept aside as HurtEffect instead. Start stops anything left from a previous run. OnProcess
 * creates each effect once, either when its time comes or when the hit area it belongs to fires.
 * OnDelayUpdate keeps playing effects on their bones, and End stops those marked to end with the
 * skill, or all of them when forced. The owning skill calls Start before OnProcess.
 */
namespace EVVONEX.Core
{
    using UnityEngine;
    using System.Collections.Generic;
    using System;

    public class BaseFxEffect
    {
        private Actor actor;
        /// <summary>
        /// Seconds since Start; compared with castTime for effects that are not bound to a hit
        /// area.
        /// </summary>
        private float passtime = 0;
        private RunningSkillEffect[] runningSkillEffectArray = null;
        /// <summary>
        /// Bone lookups by name for this actor, including names that were not found. Those are
        /// stored as null, so the hierarchy is searched only once per name.
        /// </summary>
        private Dictionary<string, Transform> cachedBones = null;
        /// <summary>
        /// Last entry marked isFXForTarget that has a non-empty name; a later such entry overwrites
        /// an earlier one.
        /// </summary>
        private BindArtEffectVO hurtEffect;

        public BaseFxEffect(Actor actor, List<BindArtEffectVO> effectList)
        {
            // With no entries the array stays null, and every other method then returns at once.
            if (effectList == null || effectList.Count == 0)
                return;

            this.actor = actor;
            cachedBones = new Dictionary<string, Transform>();
            // Sized to the whole list, so the slots of skipped target effects stay null; the loops
            // below skip null slots.
            runningSkillEffectArray = new RunningSkillEffect[effectList.Count];
            for (int i = 0; i < effectList.Count; i++)
            {
                BindArtEffectVO tempBindArt = effectList[i];
                if (tempBindArt.isFXForTarget)
                {
                    if (!string.IsNullOrEmpty(tempBindArt.effectName))
                    {
                        hurtEffect = tempBindArt;
                        continue;
                    }
                    else
                    {
                        // A target entry with an empty name falls through and is set up as an
                        // ordinary bound effect.
                        CustomDebug.Log("受击特效名为空");
                    }

                }
                RunningSkillEffect tempRSE = new RunningSkillEffect();
                tempRSE.lastTime = tempBindArt.lastTime;
                tempRSE.isPlaying = false;
                tempRSE.destoryWhenSkillFinish = tempBindArt.destoryWhenSkillFinish;
                tempRSE.castTime = tempBindArt.castTime;
                tempRSE.delayTime = tempBindArt.delayTime;
                tempRSE.belongskillID = tempBindArt.belongskillID;
                tempRSE.offsetPos = tempBindArt.offsetPos;
                tempRSE.offsetRot = tempBindArt.offsetRot;
                tempRSE.bindEffectName = tempBindArt.effectName;
                tempRSE.parentBoneName = tempBindArt.parentBoneName;
                if (!string.IsNullOrEmpty(tempBindArt.parentBoneName))
                {
                    if (cachedBones.ContainsKey(tempBindArt.parentBoneName))
                    {
                        tempRSE.parent = cachedBones[tempBindArt.parentBoneName];
                    }
                    else
                    {
                        // Searches the actor's whole hierarchy depth-first; the first bone with
                        // this name wins.
                        Transform tempParent = FindDeepChild(actor.Trans, tempBindArt.parentBoneName);
                        if (tempParent == null)
                            CustomDebug.Log(tempRSE.bindEffectName + "  " + actor.TypeID + "配的绑定特效找不到骨骼:  父骨骼" + tempBindArt.parentBoneName + "  " + (tempParent != null));
                        cachedBones.Add(tempBindArt.parentBoneName, tempParent);
                        tempRSE.parent = tempParent;
                    }
                }
                if (tempRSE != null)
                {
                    runningSkillEffectArray[i] = tempRSE;
                }
            }
        }

        public BindArtEffectVO HurtEffect
        {
            get
            {
                return hurtEffect;
            }
        }

        /// <summary>
        /// Pre-order depth-first search: aParent itself is checked first, then each child subtree
        /// in order. With two bones of the same name, the one reached first is returned. Returns
        /// null when nothing matches.
        /// </summary>
        public Transform FindDeepChild(Transform aParent, string aName)
        {
            if (string.Equals(aParent.name, aName))
            {
                return aParent;
            }

            for (int i = 0; i < aParent.childCount; ++i)
            {
                Transform child = aParent.GetChild(i);
                Transform result = FindDeepChild(child, aName);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        public void Start()
        {
            if (runningSkillEffectArray == null)
                return;

            passtime = 0;
            // Instances left from the last run are stopped. isPlaying is reset afterwards because
            // DestroyFxEffect leaves it true.
            for (int i = 0; i < runningSkillEffectArray.Length; i++)
            {
                RunningSkillEffect tempRSE = runningSkillEffectArray[i];
                if (tempRSE != null)
                {
                    if (tempRSE.effectPrefab != null)
                    {
                        DestroyFxEffect(tempRSE);
                    }
                    tempRSE.isPlaying = false;
                }
            }

        }

        public void OnProcess(float deltaTime, List<int> skillIDArray)
        {
            if (runningSkillEffectArray == null)
                return;

            // Time advances before the checks, so an effect with castTime 0 is created on the
            // first call.
            passtime += deltaTime;
            for (int i = 0; i < runningSkillEffectArray.Length; i++)
            {
                RunningSkillEffect temp = runningSkillEffectArray[i];
                if (temp == null) continue;
                // An effect bound to a hit area waits for that area's ID in skillIDArray, which
                // holds the IDs that fired this frame; its castTime is ignored. Unbound effects
                // start by time alone.
                if (temp.belongskillID > 0)
                {
                    if (skillIDArray == null) continue;
                    for (int j = 0; j < skillIDArray.Count; j++)
                    {
                        int skillId = skillIDArray[j];
                        // isPlaying stops a second instance from being created if the ID fires
                        // again.
                        if (skillId == temp.belongskillID && !temp.isPlaying)
                        {
                            temp.isPlaying = true;
                            CreateEffect(temp);
                        }
                    }
                }
                else
                {
                    if (passtime >= temp.castTime && !temp.isPlaying)
                    {
                        temp.isPlaying = true;
                        CreateEffect(temp);
                    }
                }
            }
        }

        public void OnDelayUpdate()
        {
            if (runningSkillEffectArray == null)
                return;
            for (int i = 0; i < runningSkillEffectArray.Length; i++)
            {
                RunningSkillEffect temp = runningSkillEffectArray[i];
                if (temp == null) continue;
                if (temp.isPlaying)
                {
                    // An effect with no bone name keeps a null parent, so it stays where
                    // CreateEffect placed it.
                    Transform parentTrans = temp.parent;
                    if (parentTrans != null && temp.effectPrefab != null)
                    {
                        Transform tempTrans = temp.effectPrefab.transform;
                        // The offset is read in the bone's local axes at unit scale, so the bone's
                        // scale is ignored. For example, a bone at the origin turned 90° about Y
                        // maps offset (0,0,1) to (1,0,0).
                        tempTrans.position = Matrix4x4.TRS(parentTrans.position, parentTrans.rotation, Vector3.one).MultiplyPoint3x4(temp.offsetPos);
                        tempTrans.rotation = parentTrans.rotation;
                        if (temp.offsetRot != Vector3.zero)
                        {
                            tempTrans.Rotate(temp.offsetRot);
                        }
                    }
                }
            }
        }

        public void End(bool isForce)
        {
            if (runningSkillEffectArray == null)
                return;
            for (int i = 0; i < runningSkillEffectArray.Length; i++)
            {
                RunningSkillEffect temp = runningSkillEffectArray[i];
                if (temp == null) continue;
                // Without force, only effects marked destoryWhenSkillFinish are stopped; the
                // others keep running after the motion.
                if (temp.destoryWhenSkillFinish || isForce)
                {
                    DestroyFxEffect(temp);
                }
            }
        }

        private void CreateEffect(RunningSkillEffect be)
        {
            GameObject tempObject = null;
            if (string.IsNullOrEmpty(be.bindEffectName))
            {
                CustomDebug.Log("空特效:" + be.parentBoneName + "  " + be.lastTime);
                return;
            }
            // Effects of the player-controlled actor use root type 0 and are always requested.
            // Other actors use 1 and get effects only when the show-FX setting is above 0.
            int rootType = (actor.IsUnderPlayControl) ? 0 : 1;
            if (rootType == 0 || GameSetting.GetShowFX() > 0)
            {
                // A lastTime of 0 or less is passed on as -1.
                if (be.lastTime > 0)
                {
                    tempObject = EffectManager.Instance.CreateSkillEffect(be.bindEffectName, rootType, be.delayTime, be.lastTime);
                }
                else
                {
                    tempObject = EffectManager.Instance.CreateSkillEffect(be.bindEffectName, rootType, be.delayTime, -1);
                }
            }
            Transform parentTrans = null;
            if (string.IsNullOrEmpty(be.parentBoneName))
            {
                parentTrans = actor.Trans;
            }
            else
            {
                parentTrans = be.parent;
            }
            // The instance is stored in effectPrefab only when both it and a parent exist.
            // Otherwise later calls see no instance for this entry.
            if (tempObject != null && parentTrans != null)
            {
                tempObject.transform.position = Matrix4x4.TRS(parentTrans.transform.position, parentTrans.transform.rotation, Vector3.one).MultiplyPoint3x4(be.offsetPos);
                tempObject.transform.rotation = parentTrans.transform.rotation;
                if (be.offsetRot != Vector3.zero)
                {
                    tempObject.transform.Rotate(be.offsetRot);
                }
                be.effectPrefab = tempObject;
            }
        }

        private void DestroyFxEffect(RunningSkillEffect be)
        {
            if (be.effectPrefab != null)
            {
                EffectManager.Instance.StopEffect(be.effectPrefab);
            }
            // Leaving isPlaying true keeps OnProcess from creating the effect again until Start
            // resets the flag.
            be.isPlaying = true;
            be.effectPrefab = null;
        }

    }
}
