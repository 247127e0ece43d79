/*
 * Drives a mount for an actor by creating a separate mount actor and keeping it in step with its
 * rider. ChangeProp swaps the mount by table ID, destroying the old mount actor first. Each
 * Update, once the mount entity exists and the actor's parent bone is found, the mount is moved to
 * the actor's position and rotation, and the seat pose is read from the mount's ride bone into
 * ActorPos and ActorRotation. The actor's move or idle state is then turned into motion commands
 * for the mount. The owner object and bone lookups are cached and cleared whenever the actor's
 * inner object changes.
 */
using UnityEngine;
using EVVONEX;
using CusProtobuf;

//坐骑实例
namespace EVVONEX.Core
{
    public class RiderInstance : PropInstance
    {
        /// <summary>
        /// The last state sent to the mount. It starts at NoneState, so the first Update always
        /// sends a command.
        /// </summary>
        ECharactorStateECont riderState;//人物的状态

        const string riderboneName = "ride";
        Transform rideTrans;
        GameObject belongGO;
        uint belongActorID;

        int currentRiderID;

        Actor mountActor;

        #region NotProrepty
        /// <summary>
        /// Lazily caches the actor's inner object. It stays empty while the actor or its inner
        /// object is missing, so the lookup is retried on later calls.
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
                    belongGO = null;
                    return null;
                }
                belongGO = actor.InnerGO;
                return actor.InnerGO;
            }
        }

        public bool IsRiderCreate
        {
            get
            {
                if (mountActor != null && mountActor.IsEntityCreated)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Finds the bone named for this slot type under the owner object once and caches it;
        /// callers treat null as not ready.
        /// </summary>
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
            //人物的状态
            riderState = ECharactorStateECont.NoneState;

            this.actor = actor;
            propInstanceType = insType;

            string parentBoneName = boneNames[(int)propInstanceType];
        }

        public Vector3 ActorPos { get; set; }

        public Quaternion ActorRotation { get; set; }

        /// <summary>
        /// An unchanged ID does nothing. Because equal IDs return early, any existing mount actor
        /// is cleared before the new ID is stored. An ID of zero or below leaves no mount, and a
        /// positive ID whose table row is missing stores the ID but creates nothing.
        /// </summary>
        public void ChangeProp(int riderID)
        {
            if (riderID == currentRiderID)
            {
                return;
            }
            if (riderID <= 0 || currentRiderID != riderID)
            {
                if (mountActor != null)
                {
                    ClearRider();
                }
            }
            currentRiderID = riderID;
            if (currentRiderID > 0)
            {
                MountModelECont mountData = MountTable.GetMountModelByID(riderID);
                if (mountData != null)
                {
                    int charactormodel = (int)mountData.entityID;
                    uint actorGuid = actor.GUID;
                    // The mount actor is created through ActorManager and tied to the rider by its
                    // GUID. Its entity may appear later, which IsRiderCreate reports.
                    mountActor = ActorManager.Instance.CreateMount(actorGuid, charactormodel);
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
        /// The caches are kept while the owner object is unchanged. Otherwise both are cleared, and
        /// the next read of ParentTrans looks them up again from the actor.
        /// </summary>
        public void ResetGO(GameObject innerGO)
        {
            if (BelongGO == innerGO)
            {
                return;
            }
            belongGO = null;
            parentTrans = null;
        }

        public override void Update()
        {
            if (!IsRiderCreate)
            {
                return;
            }

            if (ParentTrans == null)
            {
                return;
            }

            // The mount takes the actor's world position and rotation every frame.
            mountActor.Pos = actor.Pos;
            mountActor.Rotation = actor.Trans.rotation;

            CalculateActorTrns();
            UpdateState();
        }

        /// <summary>
        /// The ride bone is found once on the mount's inner object and cached. A TRS matrix keeps
        /// its translation in the last column, so m03, m13 and m23 equal the ride bone's position.
        /// The rotation is derived from the whole matrix, which also carries the parent bone's
        /// local scale.
        /// </summary>
        void CalculateActorTrns()
        {
            if (rideTrans == null)
            {
                if (propGO == null)
                {
                    propGO = mountActor.InnerGO;
                }
                if (propGO != null)
                {
                    rideTrans = FindDeepChild(propGO.transform, riderboneName);
                }
            }

            if (rideTrans != null && ParentTrans != null)
            {
                Vector3 v = rideTrans.position;
                Matrix4x4 m = Matrix4x4.TRS(rideTrans.position, rideTrans.rotation, ParentTrans.localScale);
                ActorPos = new Vector3(m.m03, m.m13, m.m23);
                ActorRotation = FormatChangeTool.QuaternionFromMatrix(m);
            }
        }

        /// <summary>
        /// Any actor state other than MoveState counts as idle, so the mount only switches between
        /// stop and move. A command is sent only when that mapped state differs from the last one.
        /// </summary>
        void UpdateState()
        {
            ActorStateControl actorStateControl = actor.ActStateControl;
            ECharactorStateECont curState = actorStateControl.currentState;
            if (curState != ECharactorStateECont.MoveState)
            {
                curState = ECharactorStateECont.IdleState;
            }
            if (riderState != curState)
            {
                riderState = curState;
                ChangeRiderAniState();
            }
        }

        void ChangeRiderAniState()
        {
            if (mountActor == null)
            {
                return;
            }

            if (!mountActor.IsEntityCreated)
            {
                return;
            }

            switch (riderState)
            {
                case ECharactorStateECont.IdleState:
                    {
                        // Stop and move commands carry zero vectors; the mount's position itself
                        // is set directly in Update.
                        StopMotionCommand cmd = new StopMotionCommand();
                        cmd.idlePos = Vector3.zero;
                        cmd.faceDir = Vector3.zero;
                        mountActor.EnqueueCommand(cmd);
                        break;
                    }
                case ECharactorStateECont.MoveState:
                    {
                        MoveMotionCommand cmd = new MoveMotionCommand();
                        cmd.basePos = Vector3.zero;
                        cmd.deltaPos = Vector3.zero;
                        mountActor.EnqueueCommand(cmd);
                        break;
                    }
            }
        }

        /// <summary>
        /// Resets all caches and the ID, and puts the actor's inner object back at its local origin
        /// with no rotation if its entity exists. It then destroys the mount actor through
        /// ActorManager.
        /// </summary>
        void ClearRider()
        {
            rideTrans = null;
            currentRiderID = 0;
            parentTrans = null;
            belongGO = null;
            riderState = ECharactorStateECont.NoneState;
            if (actor != null)
            {
                if (actor.IsEntityCreated)
                {
                    actor.InnerGO.transform.localPosition = Vector3.zero;
                    actor.InnerGO.transform.localRotation = Quaternion.identity;
                }
            }
            if (mountActor != null)
            {
                ActorManager.Instance.DestroyActor(mountActor);
                mountActor = null;
                propGO = null;
            }
        }

        public override void Destroy()
        {
            ClearRider();
        }
    }
}
