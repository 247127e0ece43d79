/*
 * Tracks the buffs on one actor, keeps their visual effects in step, and reports changes to the
 * UI. BuffOnActor merges server buff lists into a list of pooled BuffInfo objects. It starts or
 * stops effects through BuffFXOnActor, and for the locally controlled actor it posts AddBuff,
 * UpdateBuff or RemoveBuff with a BuffChanges batch holding only buffs whose table entry has
 * isShow == 1. BuffFXOnActor keeps at most one long-lived effect per buff id, bound to a spine
 * bone. Dizzy helpers freeze the controlled actor and lock or restore player input.
 */
using System.Collections.Generic;
using EVVONEX.Core;
using EVVONEX.UI;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// A growable array used to batch buff changes into one notification. Only the first count
    /// entries are meaningful.
    /// </summary>
    public class BuffChanges
    {
        public int count = 0;
        public int maxCount = 4;
        public BuffInfo[] changes = new BuffInfo[4];

        public void Add(BuffInfo bi)
        {
            // When full, capacity doubles and the entries are copied. For example, adding a fifth
            // buff grows the array from 4 to 8.
            if (count == maxCount)
            {
                maxCount = maxCount * 2;
                BuffInfo[] newBuffArr = new BuffInfo[maxCount];
                for (int i = 0; i < count; i++)
                {
                    newBuffArr[i] = changes[i];
                }
                changes = newBuffArr;
            }
            changes[count++] = bi;
        }

        public void Clear()
        {
            // Resetting count lets the same instance be reused for the next batch without
            // reallocating.
            count = 0;
            for (int i = 0; i < count; i++) {
                changes = null;
            }
        }
    }

    /// <summary>
    /// Maps each active buff id to the effect attached to the actor, so that effect can be stopped
    /// when the buff ends and stray effects can be discarded when they finish loading.
    /// </summary>
    public class BuffFXOnActor
    {
        /// <summary>
        /// All buff effects attach to this bone name.
        /// </summary>
        private const string buffBoneName = "Bip001_Spine1";

        private struct BuffFXContainer
        {
            public int buffID;
            public BindArtEffectVO fxVO;
        }

        Actor actor;
        List<BuffFXContainer> buffFXList;

        public BuffFXOnActor(Actor actor)
        {
            this.actor = actor;
            buffFXList = new List<BuffFXContainer>();
        }

        public void Reset()
        {
            buffFXList.Clear();
        }

        private void AddToList(int buffID, BindArtEffectVO fxVO)
        {
            BuffFXContainer temp;
            temp = new BuffFXContainer();
            temp.buffID = buffID;
            temp.fxVO = fxVO;
            buffFXList.Add(temp);
        }

        /// <summary>
        /// Used by the load callback to check whether an effect is still wanted. The match is by
        /// effect name, not by buff id.
        /// </summary>
        private bool GotFXContainerByName(string fxName)
        {
            for (int i = 0; i < buffFXList.Count; i++)
            {
                BuffFXContainer temp = buffFXList[i];
                if (temp.fxVO.effectName == fxName)
                {
                    return true;
                }
            }
            return false;
        }

        private bool GotContainerByBuffID(int buffID)
        {
            for (int i = 0; i < buffFXList.Count; i++)
            {
                if (buffFXList[i].buffID == buffID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts the table effect for a buff. It does nothing if the effect name is empty, the
        /// actor entity does not exist yet, the buff already has an effect, or there is no state
        /// control.
        /// </summary>
        public void BuffStart(int buffID)
        {
            BindArtEffectVO vo = BuffTable.GetBuffFxInfoByID(buffID);
            // A lifetime of float.MaxValue keeps the effect alive until BuffStop removes it.
            vo.lastTime = float.MaxValue;
            vo.parentBoneName = buffBoneName;

            if (string.IsNullOrEmpty(vo.effectName))
            {
                return;
            }
            // Without an entity nothing is recorded; ShowBuffOnEntityCreate replays the buffs once
            // the entity exists.
            if (actor.IsEntityCreated)
            {
                if (!GotContainerByBuffID(buffID))
                {
                    ActorStateControl asc = actor.ActStateControl;
                    if (asc != null)
                    {
                        // The container is added before SetFX, so it already exists when FXCreated
                        // checks for the effect by name.
                        AddToList(buffID,vo);
                        asc.SetFX(vo,FXCreated);
                    }
                }
            }
        }

        /// <summary>
        /// Load callback for a buff effect. The effect is stopped when the actor's entity no longer
        /// exists, or when no container with that effect name remains (for example, because the
        /// buff was removed while loading).
        /// </summary>
        public void FXCreated(string fxName, GameObject g)
        {
            bool needDispose = false;
            if (actor != null && !actor.IsEntityCreated)
            {
                needDispose = true;
            }
            else if (!GotFXContainerByName(fxName))
            {
                needDispose = true;
            }

            if (needDispose)
            {
                EffectManager.Instance.StopEffect(g);
            }
        }

        /// <summary>
        /// Stops and removes only the first container with this buff id. An unknown id does
        /// nothing.
        /// </summary>
        public void BuffStop(int id)
        {
            int index = -1;
            for(int i=0;i < buffFXList.Count; i++)
            {
                BuffFXContainer temp = buffFXList[i];
                if(temp.buffID == id)
                {
                    ActorStateControl asc = actor.ActStateControl;
                    if(asc != null)
                    {
                        asc.StopFX(temp.fxVO);
                    }
                    index = i;
                    break;
                }
            }
            if(index > -1)
            {
                buffFXList.RemoveAt(index);
            }
        }
    }

    /// <summary>
    /// Owns the actor's BuffInfo list. Entries come from and return to UIManager's pool, and are
    /// identified by buffId.
    /// </summary>
    public class BuffOnActor
    {
        Actor actor;
        BuffFXOnActor buffFXOnActor;
        List<BuffInfo> buffOnActor;

        public BuffOnActor(Actor actor)
        {
            this.actor = actor;
            buffOnActor = new List<BuffInfo>();
            buffFXOnActor = new BuffFXOnActor(actor);
            protectbuffID = ConstTable.ProtectID;
        }

        public void Init()
        {

        }

        /// <summary>
        /// Returns every BuffInfo to the pool and drops the list.
        /// </summary>
        public void Destroy()
        {
            for (int i = 0; i < buffOnActor.Count; i++)
            {
                UIManager.Instance.UIPool.EnterPool(buffOnActor[i]);
            }
            buffOnActor = null;
        }

        /// <summary>
        /// Called when the actor's entity is created. The effect list is cleared without stopping
        /// anything, then an effect is started for every buff already held.
        /// </summary>
        public void ShowBuffOnEntityCreate()
        {
            buffFXOnActor.Reset();
            for (int i = 0; i < buffOnActor.Count; i++)
            {
                BuffInfo bi = buffOnActor[i];
                int buffId = bi.buffId;
                buffFXOnActor.BuffStart(buffId);
            }
        }
        
        /// <summary>
        /// Merges the incoming buffs into the local list (posting AddBuff), then starts their
        /// effects. Buffs that already have an effect are skipped by BuffStart.
        /// </summary>
        public void AddBuff(List<CusProtobuf.PBuffInfo> buffInfoList)
        {
            if (buffInfoList==null)
            {
                return;
            }
            AddBuffToLocalList(buffInfoList);
            for (int i = 0; i < buffInfoList.Count; i++)
            {
                CusProtobuf.PBuffInfo tempPb = buffInfoList[i];
                int buffId = tempPb.buffId;
                buffFXOnActor.BuffStart(buffId);
            }
        }

        public List<BuffInfo> GetAllBuffOnActor()
        {
            return buffOnActor;
        }

        /// <summary>
        /// Updates existing buffs in place and adds unknown ones from the pool. Unlike AddBuff, it
        /// starts no effects and posts UpdateBuff.
        /// </summary>
        public void UpdateBuff(List<CusProtobuf.PBuffInfo> buffInfoList)
        {
            BuffChanges allChanges = UIManager.Instance.UIPool.GetBuffChanges();
            allChanges.Clear();
            for (int i = 0; i < buffInfoList.Count; i++)
            {
                CusProtobuf.PBuffInfo tempPb = buffInfoList[i];
                int buffId = tempPb.buffId;
                int index = FindBuffInLocalList(buffId);
                BuffInfo thisInfo = null;
                if (index > -1)
                {
                    thisInfo = buffOnActor[index];
                    thisInfo.SetData(tempPb);
                }
                else
                {
                    thisInfo = UIManager.Instance.UIPool.GetBuffInfo();
                    thisInfo.SetData(tempPb);
                    buffOnActor.Add(thisInfo);
                }
                // The UI is told only about the locally controlled actor, and only about buffs
                // whose table entry is marked for display.
                if (actor.IsUnderPlayControl && thisInfo!=null)
                {
                    CusProtobuf.BuffECont tempECont =  BuffTable.GetBuffInfo(buffId);
                    if (tempECont.isShow == 1)                   
                    {
                        allChanges.Add(thisInfo);
                    }                
                }
            }
            if (allChanges.count > 0)
            {
                NotificationManager.Instance.PostNotification(ENotificationInfo.UpdateBuff,allChanges);
            }
        }

        /// <summary>
        /// Removes the listed buffs that are present, collects the displayable ones for a
        /// RemoveBuff notification, and returns the removed BuffInfo objects to the pool. Ids not
        /// in the list are skipped.
        /// </summary>
        public void RemoveBuff(List<int> toRemoveBuff)
        {
            BuffChanges allChanges = UIManager.Instance.UIPool.GetBuffChanges(); 
            allChanges.Clear();
            for (int i = 0; i < toRemoveBuff.Count; i++)
            {
                int buffId = toRemoveBuff[i];
                int index = FindBuffInLocalList(buffId);
                if (index > -1)
                {
                    BuffInfo thisInfo = buffOnActor[index];
                    if (actor.IsUnderPlayControl && thisInfo!=null)
                    {
                        CusProtobuf.BuffECont tempECont = BuffTable.GetBuffInfo(buffId);
                        if (tempECont.isShow == 1)
                        {
                            allChanges.Add(thisInfo);                          
                        }
                    }
                    buffOnActor.RemoveAt(index);
                    UIManager.Instance.UIPool.EnterPool(thisInfo);
                    thisInfo = null;
                }
            }

            if (allChanges.count > 0)
            {
                NotificationManager.Instance.PostNotification(ENotificationInfo.RemoveBuff,allChanges);
            }

            // Effects are stopped in a separate pass for every requested id, including ids that
            // had no local entry.
            for (int i = 0; i < toRemoveBuff.Count; i++)
            {
                int buffId = toRemoveBuff[i];
                buffFXOnActor.BuffStop(buffId);
            }

        }

        private void AddBuffToLocalList(List<CusProtobuf.PBuffInfo> buffInfoList)
        {
            BuffChanges allChanges = UIManager.Instance.UIPool.GetBuffChanges();
            allChanges.Clear();
            for (int i = 0; i < buffInfoList.Count; i++)
            {
                CusProtobuf.PBuffInfo tempPb = buffInfoList[i];
                int buffId = tempPb.buffId;
                int index = FindBuffInLocalList(buffId);
                BuffInfo thisInfo = null;
                if (index > -1)
                {
                    thisInfo = buffOnActor[index];
                    thisInfo.SetData(tempPb);
                }
                else
                {
                    thisInfo = UIManager.Instance.UIPool.GetBuffInfo();
                    thisInfo.SetData(tempPb);
                    buffOnActor.Add(thisInfo);
                }
                if (actor.IsUnderPlayControl && thisInfo!=null)
                {
                    CusProtobuf.BuffECont tempECont = BuffTable.GetBuffInfo(buffId);
                    if (tempECont.isShow == 1)
                    {
                        allChanges.Add(thisInfo);
                    }
                }
            }

            if (allChanges.count > 0)
            {
                NotificationManager.Instance.PostNotification(ENotificationInfo.AddBuff, allChanges);
            }
        }

        /// <summary>
        /// Linear search returning the first index with this buffId, or -1 when none matches.
        /// </summary>
        private int FindBuffInLocalList(int buffID)
        {
            for (int i = 0; i < buffOnActor.Count; i++)
            {
                BuffInfo temp = buffOnActor[i];
                if (temp.buffId == buffID)
                {
                    return i;
                }
            }
            return -1;
        }

        public void Update()
        {

        }

        /// <summary>
        /// The content is the actor guid posted with DizzyChange. The handler looks up that actor
        /// and applies or lifts the stun according to its current IsDizzy value.
        /// </summary>
        private void ActorDizzyChange(int messageID, object content)
        {
            uint id = (uint)content;
            Actor ac = ActorManager.Instance.GetActorByUID(id);
            if (ac != null)
            {
                bool isDizzy = ac.ActData.IsDizzy;

                if (isDizzy)
                {
                    AddDizzy();
                }
                else
                {
                    RemoveDizzy();
                }
            }
        }

        /// <summary>
        /// For the controlled actor: cancels skills, queues an idle command at the current position
        /// and facing, and disables player input. Other actors are unaffected. RemoveDizzy restores
        /// the previous input mode.
        /// </summary>
        public void AddDizzy()
        {
            if (actor.IsUnderPlayControl)
            {
                actor.aiAgent.ResetSkill();
                //强制玩家原地站立
                IdleMotionCommand idleCmd = new IdleMotionCommand(UnityEngine.Time.time);
                idleCmd.idlePos = actor.Pos;
                idleCmd.faceDir = actor.ToFaceDir;
                actor.EnqueueCommand(idleCmd);
                PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
            }
        }

        public void RemoveDizzy()
        {
            if (actor.IsUnderPlayControl)
            {
                PlayerIToAController.Instance.ChangeToLastModel();
            }
        }

        private int protectbuffID;

        /// <summary>
        /// True when the buff list holds the protect buff id read from ConstTable when this object
        /// was built.
        /// </summary>
        public bool ContainProtectBuff()
        {
            int index = FindBuffInLocalList(protectbuffID);
            if (index > -1)
            {
                return true;
            }
            return false;
        }
    }
}
