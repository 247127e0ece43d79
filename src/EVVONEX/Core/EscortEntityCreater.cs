/*
 * Creates an escort actor. An empty root is placed at the actor's pose, and a model is requested
 * by actor.EntityID. The callbacks keep the EntityVO and set up the skinned model: the Actor layer
 * on root and model, an animator, a state control built from the EntityVO, escort AI and a shadow.
 * Only then are the state loop started and IsEntityCreated set. OnActorDestory removes these
 * pieces and ends by recycling the model and destroying the root.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class EscortEntityCreater : ActorEntityCreater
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
            // If the server creation data is gone, the loaded model is recycled and none of the
            // components below are added, leaving IsEntityCreated false.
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
            CreateEscortAI();
            CreateShadow();

            // The loop and the created flag come last. The destroy branch that calls EndLoop,
            // DestroyAI and RemoveAnimator therefore only runs for actors that got all of these
            // components.
            actor.ActStateControl.StartLoop();
            actor.IsEntityCreated = true;
        }

        private void SetLayer()
        {
            rootGO.layer = LayerMask.NameToLayer("Actor");
            innerGO.layer = LayerMask.NameToLayer("Actor");
        }

        public override void DelayUpdate()
        {

        }

        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;

            // This branch also covers a model that was recycled because the server data was gone,
            // since that path never sets the flag.
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                rootGO = actor.ActEntity;
                actor.ActStateControl.EndLoop();

                DestroyShadow();

                // Destroying rootGO would also destroy its children, so the model is unparented
                // before it is passed to RecycleActorEntity.
                innerGO.transform.SetParent(null); //解除关联关系
                DestroyAI();


                RemoveAnimator();

                DestroyStateControlByEntityVO();

                RecycleActorEntity();
                actor.InnerGO = null;

                GameObject.Destroy(rootGO);
            }

            // Cleared on both paths, so a second call only destroys the root.
            actor.IsEntityCreated = false;
        }
        
    }
}
