/*
 * Plays and tracks the visual effects bound to one model. The constructor caches the root
 * transform and registers the effects listed on the entity's data, and callers can add or remove
 * extra named effects at any time. Both kinds become RunningSkillEffect entries kept in two
 * separate lists. OnDelayUpdate, called each frame, spawns an entry once its delay has passed,
 * keeps the spawned object on its bone with the stored offset, and stops and removes it when its
 * duration runs out. Bone lookups are cached by name, and OnDestroy stops everything and clears
 * isRunning so that late creation callbacks stop their objects.
 */
using System.Collections.Generic;
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.Core
{
    public class ModelFXDealer
    {
        Transform rootTrans;
        /// <summary>
        /// Maps bone name to transform and is filled on first lookup; a name not found under
        /// rootTrans is cached as null.
        /// </summary>
        Dictionary<string, Transform> cachedBones;
        List<RunningSkillEffect> runningFXList;
        /// <summary>
        /// Effects added through AddAdditionalFx, kept apart from the entity's own effects so they
        /// can be removed by name.
        /// </summary>
        List<RunningSkillEffect> additionalRunningFXList;
        /// <summary>
        /// Cleared by OnDestroy; OnGameobjectCreate stops any effect created while this is false.
        /// </summary>
        bool isRunning = false;
        /// <summary>
        /// Passed by reference to FootprintOnActor.GetOffsetPos, so its state carries from one
        /// footprint to the next.
        /// </summary>
        int leftLeg;

        public ModelFXDealer(Transform rootTrans, EntityVO cacheEntityVO)
        {
            this.rootTrans = rootTrans;
            cachedBones = new Dictionary<string, Transform>();
            runningFXList = new List<RunningSkillEffect>();
            additionalRunningFXList = new List<RunningSkillEffect>();
            // Effects are only registered here; nothing is spawned until the first UpdateFX pass.
            AnalyseEntity(cacheEntityVO);
            isRunning = true;

        }

        #region Addtional FX

        /// <summary>
        /// Registers a caller-built effect in the additional list; its delay and duration count
        /// from this call.
        /// </summary>
        public void AddAdditionalFx(BindArtEffectVO be)
        {

            SetFX(be, OnGameobjectCreate, true);
        }

        public void AddAdditionalFx(string name, int typeID)
        {
            BindArtEffectVO be = new BindArtEffectVO();
            be.belongskillID = 0;
            be.castTime = 0;
            be.delayTime = 0;
            be.destoryWhenSkillFinish = true;
            be.effectName = name;
            be.followRotate = false;
            be.isFXForTarget = false;
            // SetFX turns a zero duration into float.MaxValue, so this effect lasts until it is
            // removed by name.
            be.lastTime = 0;
            be.offsetPos = Vector3.zero;
            be.offsetRot = Vector3.zero;
            string parentbone = null;
            // Type 1 binds to the spine bone. Any other type leaves no bone, so the effect spawns
            // at rootTrans and is not moved afterwards, because runfx.parent stays null.
            if (typeID == 1)
            {
                parentbone = "Bip001_Spine1";
            }
            be.parentBoneName = parentbone;
            SetFX(be, OnGameobjectCreate, true);
        }

        public void RemoveAdditionalFx(string name)
        {
            // Only the first additional effect with this name is removed.
            RunningSkillEffect runfx = FindRunningFx(name);
            DestroyFxEffect(runfx, true);
        }

        public void RemoveAddtionalFxList(string name)
        {
            // Matches are gathered into a separate list first, so removing them from
            // additionalRunningFXList does not disturb this loop.
            List<RunningSkillEffect> runfx = FindRunningFxList(name);
            if (runfx != null)
            {
                for (int i = 0; i < runfx.Count; i++)
                {
                    DestroyFxEffect(runfx[i], true);
                }
            }
        }

        RunningSkillEffect FindRunningFx(string name)
        {
            if (additionalRunningFXList == null || additionalRunningFXList.Count == 0)
            {
                return null;
            }
            for (int i = 0; i < additionalRunningFXList.Count; i++)
            {
                RunningSkillEffect fx = additionalRunningFXList[i];
                if (fx.bindEffectName == name)
                {
                    return fx;
                }
            }
            return null;
        }

        List<RunningSkillEffect> FindRunningFxList(string name)
        {
            if (additionalRunningFXList == null || additionalRunningFXList.Count == 0)
            {
                return null;
            }
            List<RunningSkillEffect> runfx = new List<RunningSkillEffect>();
            for (int i = 0; i < additionalRunningFXList.Count; i++)
            {
                RunningSkillEffect fx = additionalRunningFXList[i];
                if (fx.bindEffectName == name)
                {
                    runfx.Add(fx);
                }
            }
            return runfx;
        }

        #endregion

        void AnalyseEntity(EntityVO cacheEntityVO)
        {
            GroupsInState[] gsArray = cacheEntityVO.groupsInStateArray;


            if (gsArray != null)
            {
                // Only the state at index 1 is read, and within it only the first group's first
                // motion; an array with fewer than two states adds nothing.
                int startIndex = 1;
                if (gsArray.Length > startIndex)
                {
                    GroupsInState gs = gsArray[startIndex];

                    if (gs.groupInGroupsArray != null && gs.groupInGroupsArray.Count > 0)
                    {
                        GroupInGroups gig = gs.groupInGroupsArray[0];
                        if (gig.motionInGroupList != null && gig.motionInGroupList.Count > 0)
                        {
                            MotionInGroup mig = gig.motionInGroupList[0];

                            List<BindArtEffectVO> bef = mig.artEffectVOList;
                            if (bef != null && bef.Count > 0)
                            {
                                for (int i = 0; i < bef.Count; i++)
                                {
                                    BindArtEffectVO be = bef[i];
                                    // Forced on for every entity effect, so these effects take
                                    // their bone's rotation plus offsetRot.
                                    be.followRotate = true;
                                    SetFX(be, OnGameobjectCreate);
                                }
                            }
                        }
                    }
                }
            }
        }

        void SetFX(BindArtEffectVO be, BaseDelegate<string, GameObject> callback, bool isadditional = false)
        {
            // Entries without an effect name are dropped and never reach either list.
            if (string.IsNullOrEmpty(be.effectName))
            {
                return;
            }
            RunningSkillEffect runfx = new RunningSkillEffect();
            float lasttime = be.lastTime;
            // A zero duration means the effect does not expire on its own, because castTime plus
            // delay plus float.MaxValue stays above Time.time.
            if (lasttime == 0)
            {
                lasttime = float.MaxValue;
            }
            runfx.lastTime = lasttime;
            runfx.isPlaying = false;
            // Set to false here regardless of the value be carries.
            runfx.destoryWhenSkillFinish = false;
            // The delay counts from the moment of registration.
            runfx.castTime = Time.time;
            runfx.delayTime = be.delayTime;
            runfx.offsetPos = be.offsetPos;
            runfx.offsetRot = be.offsetRot;
            runfx.bindEffectName = be.effectName;
            runfx.parentBoneName = be.parentBoneName;
            runfx.isFollowRotate = be.followRotate;
            runfx.fxGOCreatedCallback = callback;
            runfx.isFootPrint = be.isFootprint;
            ////////////////////// parent set
            if (!string.IsNullOrEmpty(be.parentBoneName))
            {
                // A bone is searched once per name. A missing bone caches null, and CreateEffect
                // then skips the effect.
                if (cachedBones.ContainsKey(be.parentBoneName))
                {
                    runfx.parent = cachedBones[be.parentBoneName];
                }
                else
                {
                    Transform parent = FindDeepChild(rootTrans, be.parentBoneName);
                    cachedBones.Add(be.parentBoneName, parent);
                    runfx.parent = parent;
                }
            }
            ////////////////////// parent set end
            if (!isadditional)
            {
                runningFXList.Add(runfx);
            }
            else
            {
                additionalRunningFXList.Add(runfx);
            }
        }

        void OnGameobjectCreate(string name, GameObject go)
        {
            // Acts only after OnDestroy, stopping an effect object that still reached this
            // callback.
            if(!isRunning)
            EffectManager.Instance.StopEffect(go);
        }

        public void OnDelayUpdate()
        {
            UpdateFX();
        }

        /// <summary>
        /// 位置变化和销毁
        /// </summary>
        void UpdateFX()
        {
            List<RunningSkillEffect> fxlist = null;
            // Pass 0 walks runningFXList and pass 1 walks additionalRunningFXList; the pass index
            // also picks the list that DestroyFxEffect removes from.
            for (int i = 0; i < 2; i++)
            {
                if (i == 0)
                {
                    fxlist = runningFXList;
                }
                else
                {
                    fxlist = additionalRunningFXList;
                }

                if (fxlist != null && fxlist.Count > 0)
                {
                    // Walks backwards because DestroyFxEffect removes the current entry, and a
                    // forward walk would skip the element after it.
                    for (int j = fxlist.Count - 1; j >= 0; j--)
                    {
                        RunningSkillEffect be = fxlist[j];

                        // Example: castTime 5 and delayTime 0.5 spawn the effect on the first
                        // frame at or after 5.5 seconds.
                        if (Time.time >= be.castTime + be.delayTime && !be.isPlaying)
                        {
                            CreateEffect(be);
                        }

                        if (be.isPlaying)
                        {

                            // With lastTime 2 in that example, the effect is stopped and removed
                            // on the first frame at or after 7.5 seconds.
                            if (Time.time >= be.castTime + be.delayTime + be.lastTime && be.isPlaying)
                            {
                                bool isAdditional = i == 0 ? false : true;
                                DestroyFxEffect(be, isAdditional);
                            }
                            else
                            {
                                if (be.isFootPrint && be.effectPrefab != null)
                                {
                                    GameObject go2 = be.effectPrefab;
                                    Vector3 pos2 = go2.transform.localPosition;
                                    // Footprints drift opposite to the direction
                                    // FormatChangeTool.AngleToDir returns for offsetRot.y, at 2.5
                                    // units per second of frame time. When a parent is set, the
                                    // block below then overwrites the position.
                                    float deltatime = 2.5f * Time.deltaTime;
                                    Vector3 delta2 = FormatChangeTool.AngleToDir(be.offsetRot.y) * deltatime;
                                    pos2 -= delta2;
                                    go2.transform.localPosition = pos2;
                                }

                                Transform parent = be.parent;
                                if (parent != null && be.effectPrefab != null)
                                {
                                    Transform trans = be.effectPrefab.transform;
                                    // Scale is left out, so offsetPos is applied using only the
                                    // bone's position and rotation. For example, a bone at the
                                    // origin turned 90 degrees about Y maps offset (0,0,1) to
                                    // world (1,0,0).
                                    Matrix4x4 m = Matrix4x4.TRS(parent.position, parent.rotation, Vector3.one);
                                    trans.position = m.MultiplyPoint3x4(be.offsetPos);
                                    if (be.isFollowRotate)
                                    {
                                        trans.rotation = parent.rotation;
                                        if (be.offsetRot != Vector3.zero)
                                        {
                                            trans.Rotate(be.offsetRot);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public Transform FindDeepChild(Transform aParent, string aName)
        {
            // Searches depth-first, checking the node itself before its children, and returns the
            // first match found or null.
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

        void CreateEffect(RunningSkillEffect be)
        {
            // Marked as playing before any early return, so an effect whose bone or object is
            // missing is not retried each frame and is only dropped once its time runs out.
            be.isPlaying = true;
            GameObject go = null;

            Transform parent = null;
            if (string.IsNullOrEmpty(be.parentBoneName))
            {
                parent = rootTrans;
            }
            else
            {
                parent = be.parent;
            }
            if (parent == null)
            {
                return;
            }

            // A positive duration, including float.MaxValue from SetFX, is passed to the effect
            // manager; otherwise -1 is passed.
            if (be.lastTime > 0)
            {
                go = EffectManager.Instance.CreateSkillEffect(be.bindEffectName, 0, 0, be.lastTime);
            }
            else
            {
                go = EffectManager.Instance.CreateSkillEffect(be.bindEffectName, 0, 0, -1);
            }

            if (go == null)
            {
                return;
            }
            
            Matrix4x4 m = Matrix4x4.TRS(parent.transform.position, parent.transform.rotation, Vector3.one);
            Vector3 resultPos = m.MultiplyPoint3x4(be.offsetPos);

            // Footprints take a position adjusted by FootprintOnActor, with leftLeg passed by
            // reference.
            if (be.isFootPrint)
            {
                resultPos = FootprintOnActor.GetOffsetPos(ref leftLeg, resultPos, be.offsetRot.y);
            }
            

            go.transform.position = resultPos;
            if (be.isFollowRotate)
            {
                go.transform.rotation = parent.transform.rotation;
                if (be.offsetRot != Vector3.zero)
                {
                    go.transform.Rotate(be.offsetRot);
                }
            }
            else
            {
                // Effects that do not follow rotation keep world-aligned rotation.
                go.transform.rotation = Quaternion.identity;
            }

            be.effectPrefab = go;

            // The callback runs after the object is placed, so it sees the final transform.
            if (be.fxGOCreatedCallback != null)
            {
                be.fxGOCreatedCallback(be.bindEffectName, go);
            }
        }

        void DestroyFxEffect(RunningSkillEffect be, bool isAdditional = false)
        {
            if (be.effectPrefab != null)
            {
                EffectManager.Instance.StopEffect(be.effectPrefab);
            }
            // The reference is cleared even when no object was ever created. The entry is then
            // removed from the list isAdditional selects, and removing it from the other list has
            // no effect.
            be.effectPrefab = null;
            if (!isAdditional)
            {
                runningFXList.Remove(be);
            }
            else
            {
                additionalRunningFXList.Remove(be);
            }
        }

        public void OnDestroy()
        {
            cachedBones.Clear();
            if (runningFXList.Count > 0)
            {
                // Backward loops for the same reason as in UpdateFX: each DestroyFxEffect call
                // removes the entry from the list being walked.
                for (int i = runningFXList.Count - 1; i >= 0; i--)
                {
                    RunningSkillEffect be = runningFXList[i];
                    DestroyFxEffect(be);
                }
                runningFXList.Clear();
            }
            if (additionalRunningFXList.Count > 0)
            {
                for (int i = additionalRunningFXList.Count - 1; i >= 0; i--)
                {
                    RunningSkillEffect be = additionalRunningFXList[i];
                    DestroyFxEffect(be, true);
                }
                additionalRunningFXList.Clear();
            }

            // Cleared last, so any creation callback arriving afterwards stops its effect.
            isRunning = false;
            
        }



    }
}
