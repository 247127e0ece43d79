/*
 * Shows wings as a separate wing actor that follows a bone on its owner. The owner is either an
 * actor, whose inner object is looked up lazily, or a bare object given to the second Init.
 * ChangeProp swaps the wing by table ID and creates the wing actor through ActorManager. Once the
 * wing entity exists, Update copies the bone's world position and rotation onto it.
 */
using EVVONEX;
using CusProtobuf;
using UnityEngine;


namespace EVVONEX.Core
{
    public class WingInstance : PropInstance
    {
        const string wingboneName = "bone_wing_root";
        GameObject belongGO;
        GameObject wingGO;
        /// <summary>
        /// Speed taken from the wing table row when a wing is created.
        /// </summary>
        float baseSpeed;

        int currentWingID;

        Actor wingActor;
        
        #region NotProrepty

        /// <summary>
        /// Caches the actor's inner object on first read. The setter lets the bare-object Init and
        /// ResetGO set the owner directly.
        /// </summary>
        GameObject BelongGO
        {
            get
            {
                if (belongGO != null)
                {
                    return belongGO;
                }
                if (actor == null || actor.InnerGO == null)
                {
                    return null;
                }
                belongGO = actor.InnerGO;
                return actor.InnerGO;
            }
            set
            {
                belongGO = value;
            }
        }

        public bool IsWingCreate
        {
            get
            {
                if (wingActor != null && wingActor.IsEntityCreated)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The stored ID can be nonzero without a wing actor, as when the table has no row for it.
        /// </summary>
        public int WingID
        {
            get
            {
                return currentWingID;
            }
        }

        Transform ParentTrans
        {
            get
            {
                if (parentTrans != null)
                {
                    return parentTrans;
                }
                if (BelongGO != null)
                {
                    string boneName = boneNames[(int)propInstanceType];
                    parentTrans = FindDeepChild(BelongGO.transform, boneName);
                    return parentTrans;
                }
                return null;
            }
        }
        #endregion

        public override void Init(EPropInstanceType insType, Actor actor)
        {
            this.actor = actor;
            propInstanceType = insType;
        }
        public void Init(EPropInstanceType insType, GameObject actorGO)
        {
            BelongGO = actorGO;
            propInstanceType = insType;
        }

        /// <summary>
        /// For the same ID, a zero ID, or a nonzero ID that already has a wing actor, does nothing.
        /// A nonzero ID with no wing actor falls through and creates one again: ChangeProp(5) with
        /// 5 stored and no wing actor skips the clear and creates the actor. Any other ID clears
        /// the old wing first.
        /// </summary>
        public void ChangeProp(int wingID)
        {
            if (wingID == currentWingID)
            {
                if (currentWingID == 0)
                {
                    return;
                }
                else
                {
                    if (wingActor != null)
                    {
                        return;
                    }
                }                
            }
            if (wingID <= 0 || currentWingID != wingID)
            {
                ClearWing();
            }
            currentWingID = wingID;
            if (currentWingID > 0)
            {
                WingECont wingData = WingTable.GetWingModelByID(wingID);
                if (wingData != null)
                {
                    int charactormodel = (int)wingData.entityID;
                    baseSpeed = (float)wingData.speed;
                    // An actor owner is identified by GUID; otherwise the wing is attached to the
                    // bare owner object.
                    if (actor != null)
                    {
                        uint actorGuid = actor.GUID;
                        wingActor = ActorManager.Instance.CreateWing(actorGuid, charactormodel);
                    }
                    else if (belongGO != null)
                    {
                        wingActor = ActorManager.Instance.CreateWing(belongGO, charactormodel);
                    }
                }
            }
        }

        //重置转手的目标
        public override void ResetParent()
        {
            GameObject go = actor.InnerGO;
            ResetGO(go);
        }

        /// <summary>
        /// Unlike RiderInstance, the new object is stored directly, and the bone is looked up again
        /// on the next ParentTrans read.
        /// </summary>
        public void ResetGO(GameObject innerGO)
        {
            if (BelongGO == innerGO)
            {
                return;
            }
            BelongGO = innerGO;
            parentTrans = null;
        }

        public override void Update()
        {
            if (!IsWingCreate)
            {
                return;
            }

            if (ParentTrans == null)
            {
                return;
            }
            // The wing actor is moved to the bone's world pose each frame, not parented to it.
            wingActor.Pos = ParentTrans.position;
            wingActor.Rotation = FormatChangeTool.QuaternionFromMatrix(ParentTrans.localToWorldMatrix);
        }

        /// <summary>
        /// The bone cache is dropped too, and the owner cache when actor can refill it, so both are
        /// re-resolved for the next wing.
        /// </summary>
        void ClearWing()
        {
            currentWingID = 0;
            parentTrans = null;
            if (actor != null)
            {
                BelongGO = null;
            }
            if (wingActor != null)
            {
                ActorManager.Instance.DestroyActor(wingActor);
                wingActor = null;
                propGO = null;
            }
        }

        public override void Destroy()
        {
            ClearWing();
        }
    }
}
