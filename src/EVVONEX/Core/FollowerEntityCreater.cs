/*
 * Creates a follower actor. It builds an empty root at the actor's position and rotation and loads
 * a model by actor.EntityID through a ModelEntityCreater. When the skin arrives, the model is
 * reparented, put on the Actor layer with its root, and given an animator, a state control derived
 * from the EntityVO, follower AI and a shadow. After that the state loop starts and the actor is
 * flagged as created. Destruction undoes this in a fixed order before recycling the model.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class FollowerEntityCreater : ActorEntityCreater
    {
        #region 创建
        //创建角色
        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            //GameObject
            string goName = actor.ActData.ActorType + "_" + actor.GUID; //gameobject名字

            rootGO = new GameObject(goName);
            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            actor.ActEntity = rootGO;

            uint entityID = act.EntityID;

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
            // Lost server data means the model is recycled straight away and innerGO, the layers
            // and the components are never set.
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
            CreateFollowerAI();
            CreateShadow();

            actor.ActStateControl.StartLoop();
            // IsEntityCreated becomes true only after every component exists. OnActorDestory
            // relies on this when it calls EndLoop, DestroyShadow and DestroyAI without null
            // checks.
            actor.IsEntityCreated = true;
        }

        private void SetLayer()
        {
            rootGO.layer = LayerMask.NameToLayer("Actor");
            innerGO.layer = LayerMask.NameToLayer("Actor");
        }

        #endregion


        #region 每帧更新
        public override void DelayUpdate()
        {

        }
        #endregion

        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;

            // False both when the skin callback has not run and when it returned early, so only
            // the root needs destroying.
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                // The root is reread from the actor, because this creator's rootGO field may not
                // be the one set when the entity was created.
                rootGO = actor.ActEntity;
                actor.ActStateControl.EndLoop();
                DestroyShadow();

                // Unparenting keeps the model out of the root's destruction, so RecycleActorEntity
                // still has it to work on.
                innerGO.transform.SetParent(null); //解除关联关系
                DestroyAI();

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
