/*
 * Drives one model GameObject through loading, skin changes and recycling. CreateModel finds the
 * entity's EntityVO in EntityVODic or requests it from ScriptableObjLab. OnMotionInfoLoaded then
 * records the bone name, the part names and a separate copy of the original parts. If auto is set,
 * it asks ActorResManager for the combined object. A request serial marks async replies, so a
 * stale object is recycled instead of kept. ChangeModel swaps head and body parts on the existing
 * object, and toChangeNameArray holds the pending set until OnActorSkinChanged commits it.
 * needRecycle and IsInUse decide what happens to an object that arrives after a recycle or
 * deactivate. Model effects exist only while needFx is set and the object is shown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class ModelEntityCreater
    {
        private BaseDelegate<string, object> motionInfoLoaded;
        private BaseDelegate<string, object> actorSkinCreated;
        private BaseDelegate<string, object> actorSkinChanged;
        private GameObject innerGO;
        private bool auto;
        private uint entityID;
        private string boneName;
        private bool needRecycle;
        private PreviewCamData[] previewCamDataArray;
        private string[] orgParts;
        private string[] partNames;
        /// <summary>
        /// The pending part set during a change. Partnames reports it in preference to partNames.
        /// </summary>
        private string[] toChangeNameArray;
        private ModelFXDealer modelFxDealer;
        private EntityVO cacheEntityVO;

        private bool needFx;
        /// <summary>
        /// Raised by each CreateModel and RequestActorSkin. Skin callbacks compare it with the
        /// value they captured.
        /// </summary>
        private int skinRequestSerial;

        public bool IsInUse { get; set; }
        public GameObject GO { get { return innerGO; } }
        public string[] Partnames
        {
            get
            {
                if (toChangeNameArray != null)
                {
                    return toChangeNameArray;
                }
                return partNames;
            }
        }
        public PreviewCamData[] PreviewCamDataArray { get { return previewCamDataArray; } }

        public void CreateModel(uint entityID, BaseDelegate<string, object> motionInfoLoaded, BaseDelegate<string, object> actorSkinCreated, bool auto = true, bool needFx = false)
        {
            this.needFx = needFx;
            IsInUse = true;
            needRecycle = false;
            // Bumping the serial makes any skin reply still pending from an earlier request stale,
            // even if this model never requests a skin because auto is false.
            ++skinRequestSerial;
            this.auto = auto;
            // The old object is recycled before the fields are overwritten, so its request carries
            // the old bone and part names.
            if (innerGO != null)
            {
                RecycleModel();
            }
            this.entityID = entityID;
            this.motionInfoLoaded = motionInfoLoaded;
            this.actorSkinCreated = actorSkinCreated;
            string monsterVPath = PathManager.EntityMotionInfoPath(entityID);
            object oj = EntityVODic.TryGetFromDic(monsterVPath);
            if (oj == null)
            {
                ResRequest monsterVoRequest = new ResRequest(monsterVPath, new LoadResFinishDelegate(OnMotionInfoLoaded), false);
                ScriptableObjLab.Instance.RequestRes(monsterVoRequest);
            }
            else
            {
                // A cache hit is handled at once with NeedCache false, so the cached value is not
                // added again.
                OnMotionInfoLoaded(monsterVPath, oj, false);
            }
        }

        /// <summary>
        /// The loader callback form; results arriving here are added to the cache.
        /// </summary>
        private void OnMotionInfoLoaded(string name, object oj)
        {
            OnMotionInfoLoaded(name, oj, true);
        }

        private void OnMotionInfoLoaded(string name, object oj, bool NeedCache)
        {
            if (NeedCache)
            {
                EntityVODic.AddToDic(name, oj);
            }
            EntityVO entityVO = oj as EntityVO;
            // If the result is not an EntityVO, the fields from any earlier load stay as they were
            // and no callbacks run.
            if (entityVO == null)
            {
                CustomDebug.Log.Invoke(name + "entityVO找不到");
                return;
            }
            cacheEntityVO = entityVO;
            boneName = entityVO.boneName;
            partNames = null;
            orgParts = null;
            // An absent or empty part list leaves partNames null, so partNames is either null or
            // non-empty.
            if (entityVO.partNames != null)
            {
                if (entityVO.partNames.Count > 0)
                {
                    partNames = entityVO.partNames.ToArray();
                }

            }
            if (partNames != null && partNames.Length == 0)
            {
                partNames = null;
            }
            // orgParts is a separate copy. Later reassignments of partNames leave the defaults
            // intact for FillHeadAndBodyIfEmpty and ReplaceOrgPartToNull.
            if (partNames != null && partNames.Length > 0)
            {
                int length = partNames.Length;
                orgParts = new string[length];
                Array.Copy(partNames, orgParts, length);
            }
            previewCamDataArray = entityVO.previewCamArray;
            if (motionInfoLoaded != null)
            {
                motionInfoLoaded(name, oj);
            }
            if (auto)
            {
                RequestActorSkin(boneName, partNames);
            }
        }

        public void RequestActorSkin(string bone, string[] pNames)
        {
            partNames = pNames;
            if (partNames != null && partNames.Length == 0)
            {
                partNames = null;
            }
            // The serial and part array are captured per request. A stale reply can then be
            // recycled under the exact bone and parts it was built with.
            int serial = ++skinRequestSerial;
            string[] requestedParts = partNames;
            ActorResRequest actor = new ActorResRequest(bone, pNames, new LoadResFinishDelegate((n, o) => OnRequestedSkinCreated(n, o, serial, bone, requestedParts)));
            ActorResManager.Instance.CombineActorRequest(actor);

        }

        private void OnRequestedSkinCreated(string name, object oj, int serial, string bone, string[] parts)
        {
            // Example: RequestActorSkin takes serial 5, then CreateModel raises it to 6. The reply
            // for 5 goes back to ActorResManager and never becomes innerGO.
            if (serial != skinRequestSerial)
            {
                GameObject stale = oj as GameObject;
                if (stale != null)
                {
                    ActorResManager.Instance.RecycleActor(new ActorEntityRecycleRequest(bone, parts, stale));
                }
                return;
            }
            OnActorSkinCreated(name, oj);
        }

        public void OnDelayUpdate()
        {
            if (modelFxDealer != null)
            {
                modelFxDealer.OnDelayUpdate();
            }
        }

        /// <summary>
        /// Matches when the entity id is equal and every input part finds a partner. Any name equal
        /// to an original part counts as null, so one default part matches another default part or
        /// an empty entry. Only the most recently matched index is skipped: with partNames
        /// {"a","b"}, the input {"a","a"} fails because the second "a" cannot reuse index 0.
        /// </summary>
        public bool IsTheSame(int entityID, List<string> inputPartNames)
        {
            if (this.entityID != entityID)
            {
                return false;
            }
            // inputPartNames must not be null, since Count is read. An empty list is treated like
            // null.
            if (inputPartNames.Count == 0)
            {
                inputPartNames = null;
            }
            if ((partNames == null) != (inputPartNames == null))
            {
                return false;
            }
            if (partNames != null)
            {
                if (partNames.Length != inputPartNames.Count)
                {
                    return false;
                }
                if (partNames.Length == 0)
                {
                    return true;
                }
                int gotID = -1;
                for (int i = 0; i < inputPartNames.Count; ++i)
                {
                    bool ok = false;
                    string iString = inputPartNames[i];
                    string iStringReplaced = ReplaceOrgPartToNull(iString);
                    for (int j = 0; j < partNames.Length; ++j)
                    {
                        string jString = partNames[j];
                        string jStringReplaced = ReplaceOrgPartToNull(jString);
                        if (string.Equals(iStringReplaced, jStringReplaced) ||
                            (string.IsNullOrEmpty(iStringReplaced) && string.IsNullOrEmpty(jStringReplaced)))
                        {
                            if (gotID != j)
                            {
                                ok = true;
                                gotID = j;
                                break;
                            }
                        }
                    }
                    if (!ok)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null for any name found among the original parts, and the name itself otherwise.
        /// </summary>
        private string ReplaceOrgPartToNull(string partName)
        {
            if (orgParts == null)
            {
                return partName;
            }
            for (int i = 0; i < orgParts.Length; ++i)
            {
                string orgPart = orgParts[i];
                if (string.Equals(orgPart, partName))
                {
                    return null;
                }
            }
            return partName;
        }

        /// <summary>
        /// Two part names fill the same slot when both end in "0" or both end in "1". "x_0" and
        /// "y_0" match; "x_0" and "x_2" do not.
        /// </summary>
        private bool IsTheSamePart(string aString, string bString)
        {
            if (aString.EndsWith("0") && bString.EndsWith("0"))
            {
                return true;
            }
            if (aString.EndsWith("1") && bString.EndsWith("1"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Does nothing until a model object exists. The current part names are then adjusted with
        /// head and body, either by sending a change request or by running the changed callback at
        /// once.
        /// </summary>
        public void ChangeModel(string head, string body, BaseDelegate<string, object> actorSkinChanged)
        {
            if (innerGO == null)
            {
                return;
            }
            IsInUse = true;
            FillHeadAndBodyIfEmpty(ref head, ref body);
            needRecycle = false;
            this.actorSkinChanged = actorSkinChanged;
            toChangeNameArray = null;
            if (partNames != null && partNames.Length > 0)
            {
                int length = partNames.Length;
                toChangeNameArray = new string[length];
                Array.Copy(partNames, toChangeNameArray, length);
            }
            // When the current parts are missing or have an empty entry, slots 0 and 1 are simply
            // set to head and body.
            bool correct = CheckPartArrayIsCorrect(toChangeNameArray);
            if (!correct)
            {
                if (toChangeNameArray == null)
                {
                    toChangeNameArray = new string[2];
                }
                toChangeNameArray[0] = head;
                toChangeNameArray[1] = body;
            }
            // Starts true only when the current parts are complete. It turns false once head or
            // body differs from the part in its matching slot. Example: with parts {"h_0","b_1"},
            // head "k_0" replaces slot 0 and a change request is sent. If nothing differs, the
            // change callback runs straight away.
            bool willNotCreateAB = correct;
            if (willNotCreateAB)
            {
                if (!string.IsNullOrEmpty(head))
                {
                    for (int i = 0; i < toChangeNameArray.Length; ++i)
                    {
                        string subChangeName = toChangeNameArray[i];
                        if (IsTheSamePart(subChangeName, head) && subChangeName != head)
                        {
                            toChangeNameArray[i] = head;
                            if (willNotCreateAB)
                            {
                                willNotCreateAB = false;
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(body))
                {
                    for (int i = 0; i < toChangeNameArray.Length; ++i)
                    {
                        string subChangeName = toChangeNameArray[i];
                        if (IsTheSamePart(subChangeName, body) && subChangeName != body)
                        {
                            toChangeNameArray[i] = body;
                            if (willNotCreateAB)
                            {
                                willNotCreateAB = false;
                            }
                        }
                    }
                }
            }
            if (!willNotCreateAB)
            {
                // The second check rejects the set if head or body was still empty after the fill.
                bool correct1 = CheckPartArrayIsCorrect(toChangeNameArray);
                if (correct1)
                {
                    // partNames moves to the new set before the request. The old set goes along as
                    // the original parts of the change.
                    string[] oldPartName = partNames;
                    partNames = toChangeNameArray;
                    ActorChangeSkinRequest actor = new ActorChangeSkinRequest(boneName, oldPartName, partNames, innerGO, new LoadResFinishDelegate(OnActorSkinChanged));
                    ActorResManager.Instance.ChangeSkinRequest(actor);
                }
                else
                {
                    CustomDebug.Log.Invoke("换装数据有空,不全");
                    // The current set stays in use. The changed callback still runs, but only when
                    // actorSkinCreated is set.
                    toChangeNameArray = partNames;
                    if (actorSkinCreated != null)
                    {
                        string resName1 = boneName;
                        OnActorSkinChanged(resName1, innerGO);
                    }
                }
            }
            else
            {
                if (actorSkinCreated != null)
                {
                    string resName2 = boneName;
                    OnActorSkinChanged(resName2, innerGO);
                }
            }
        }

        /// <summary>
        /// Needs at least two original parts. If both names are empty they take orgParts[0] and
        /// orgParts[1]. If only one is empty, it takes the original part from the other slot.
        /// Example: with orgParts {"a_0","b_1"}, head "c_0" and an empty body, the head matches
        /// slot 0's ending, so body becomes "b_1". A given name matching neither ending leaves the
        /// other empty.
        /// </summary>
        private void FillHeadAndBodyIfEmpty(ref string headName, ref string bodyName)
        {
            if (orgParts == null || orgParts.Length < 2)
            {
                return;
            }
            if (!string.IsNullOrEmpty(headName) && !string.IsNullOrEmpty(bodyName))
            {
                return;
            }
            if (string.IsNullOrEmpty(headName) && string.IsNullOrEmpty(bodyName))
            {
                headName = orgParts[0];
                bodyName = orgParts[1];
            }
            if (string.IsNullOrEmpty(headName))
            {
                int index = -1;
                for (int i = 0; i < 2; ++i)
                {
                    string orgPart = orgParts[i];
                    if (IsTheSamePart(bodyName, orgPart))
                    {
                        index = i;
                        break;
                    }
                }
                if (index == 0)
                {
                    headName = orgParts[1];
                }
                else if (index == 1)
                {
                    headName = orgParts[0];
                }
            }
            if (string.IsNullOrEmpty(bodyName))
            {
                int index = -1;
                for (int i = 0; i < 2; ++i)
                {
                    string orgPart = orgParts[i];
                    if (IsTheSamePart(headName, orgPart))
                    {
                        index = i;
                        break;
                    }
                }
                if (index == 0)
                {
                    bodyName = orgParts[1];
                }
                else if (index == 1)
                {
                    bodyName = orgParts[0];
                }
            }
        }

        /// <summary>
        /// False for null or for any null or empty entry. An empty array passes.
        /// </summary>
        private bool CheckPartArrayIsCorrect(string[] parts)
        {
            if (parts == null)
            {
                return false;
            }
            for (int i = 0; i < parts.Length; ++i)
            {
                string partName = parts[i];
                if (string.IsNullOrEmpty(partName))
                {
                    return false;
                }
            }
            return true;
        }

        private void OnActorSkinChanged(string name, object oj)
        {
            // Ignored when no entity id is set or no change is pending.
            if (entityID == 0 || toChangeNameArray == null)
            {
                return;
            }
            if (needRecycle)
            {
                RecycleModel();
                return;
            }
            // While hidden, the pending set is not committed and no callback runs.
            if (!IsInUse)
            {
                GO.SetActive(false);
                return;
            }
            partNames = toChangeNameArray;
            toChangeNameArray = null;

            if (actorSkinChanged != null)
            {
                actorSkinChanged(name, oj);
            }
            if (needFx)
            {
                CreateModelFx();
            }
        }

        private void OnActorSkinCreated(string name, object oj)
        {
            // The object is stored before the checks, so RecycleModel can hand it back.
            innerGO = oj as GameObject;
            if (needRecycle)
            {
                RecycleModel();
                return;
            }
            if (!IsInUse)
            {
                GO.SetActive(false);
                return;
            }
            if (actorSkinCreated != null)
            {
                actorSkinCreated(name, oj);
            }
            if (needFx)
            {
                CreateModelFx();
            }
        }

        /// <summary>
        /// Returns whether an effect dealer existed to take the effect. None exists while the model
        /// is hidden or before effects are created.
        /// </summary>
        public bool AddAddictiveFx(string fxName, int typeID)
        {
            if (modelFxDealer != null)
            {
                modelFxDealer.AddAdditionalFx(fxName, typeID);
                return true;
            }

            return false;
        }

        public bool AddAddictiveFx(BindArtEffectVO vo)
        {
            if (modelFxDealer != null)
            {
                modelFxDealer.AddAdditionalFx(vo);
                return true;
            }
            return false;
        }

        public void RemoveAddictiveFx(string name)
        {
            if (modelFxDealer != null)
            {
                modelFxDealer.RemoveAddtionalFxList(name);
            }
        }

        /// <summary>
        /// With no object yet, the recycle is deferred: the skin callbacks see needRecycle and
        /// return the object as soon as it arrives.
        /// </summary>
        public void RecycleModel()
        {
            if (innerGO != null)
            {
                ActorEntityRecycleRequest actor = new ActorEntityRecycleRequest(boneName, partNames, innerGO);
                ActorResManager.Instance.RecycleActor(actor);
                innerGO = null;
                DestroyModelFx();
            }
            else
            {
                needRecycle = true;
            }
        }

        /// <summary>
        /// Keeps the object but hides it and drops its effects. Active reverses both, recreating
        /// effects only when needFx is set.
        /// </summary>
        public void Deactive()
        {
            if (GO != null)
            {
                GO.SetActive(false);
            }
            IsInUse = false;
            DestroyModelFx();
        }

        public void Active()
        {
            if (GO != null)
            {

                GO.SetActive(true);
            }
            IsInUse = true;
            if (needFx)
            {
                CreateModelFx();
            }
        }

        /// <summary>
        /// 创建模型特效
        /// </summary>
        private void CreateModelFx()
        {
            // Only one dealer is made, and only once an object exists. It is built from the
            // EntityVO cached at load.
            if (modelFxDealer == null && innerGO != null)
            {
                modelFxDealer = new ModelFXDealer(innerGO.transform, cacheEntityVO);
            }
        }

        private void DestroyModelFx()
        {
            if (modelFxDealer != null)
            {
                modelFxDealer.OnDestroy();
                modelFxDealer = null;
            }
        }
    }
}
