/*
 * Creates a mount actor from ActData.TypeID used as its entity ID. An empty root is placed at the
 * actor's pose, and the loaded skin is attached with an animator, a state control from the
 * EntityVO and a shadow before the loop starts. The model's layer depends on the mount's owner:
 * the Player layer when the owning actor exists and is under play control, the Actor layer
 * otherwise. OnActorDestory ends the loop and removes the shadow, animator and state control, then
 * recycles the model and destroys the root.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class MountEntityCreater : ActorEntityCreater
    {
        //创建角色
        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            //GameObject
            string goName = actor.ActData.ActorType + "_" + actor.GUID; //gameobject名字

            rootGO = new GameObject(goName);
            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            uint entityID = (uint)(actor.ActData.TypeID);

            actor.ActEntity = rootGO;

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(entityID, MotionInfoLoaded, OnActorSkinCreated, true, false);

            return rootGO;
        }

        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;
        }

        //角色皮肤创建后
        public override void OnActorSkinCreated(string name, object root)
        {
            // When the server data is gone, the model is recycled before innerGO is set, so
            // nothing else is configured and the flag stays false.
            if (actor.HasServerCreateActorData == false)
            {
                RecycleActorEntity();
                return;
            }

            innerGO = root as GameObject;

            ResetRootGO(innerGO);

            actor.InnerGO = innerGO;

            SkinnedMeshRenderer smr = innerGO.GetComponent<SkinnedMeshRenderer>();
            actor.Smr = smr;

            SetLayer();
            SetAnimator();

            CreateStateControlByEntityVO(innerGO);
            CreateShadow();

            actor.ActStateControl.StartLoop();
            // Flagged created only after the loop has started; the destroy path counts on
            // ActStateControl existing whenever this is true.
            actor.IsEntityCreated = true;


        }

        private void SetLayer()
        {
            // The owner is found by BelongID through ActorManager. If no actor has that ID yet,
            // the model falls to the Actor layer.
            MountData mountData = actor.ActData as MountData;
            uint ownerID = mountData.BelongID;
            Actor owner = ActorManager.Instance.GetActorByUID(ownerID);
            if (owner != null && owner.IsUnderPlayControl)
            {
                innerGO.layer = LayerMask.NameToLayer("Player");
            }
            else
            {
                innerGO.layer = LayerMask.NameToLayer("Actor");
            }
        }



        public override void DelayUpdate()
        {
        }
        
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;

            // Only the root exists on this path, so it is destroyed alone.
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                rootGO = actor.ActEntity;

                actor.ActStateControl.EndLoop();

                DestroyShadow();

                // The model is unparented so that it survives Destroy on the root and can be
                // recycled.
                innerGO.transform.SetParent(null); //解除关联关系 //need destory effect and entity first.

                RemoveAnimator();

                DestroyStateControlByEntityVO();

                RecycleActorEntity();
                actor.InnerGO = null;

                GameObject.Destroy(rootGO);
            }

            actor.IsEntityCreated = false;
        }
        
    }
}
