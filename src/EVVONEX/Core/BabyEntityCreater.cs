/*
 * Builds and tears down a baby actor's scene objects. CreateActorToScene makes the named root at
 * the actor's pose and starts a model load with two callbacks: one stores the EntityVO, the other
 * finishes setup. OnActorDestory undoes that setup.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class BabyEntityCreater : ActorEntityCreater
    {
        public BabyEntityCreater()
        {
        }


        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            // The root name combines the actor type and GUID.
            string name = actor.ActData.ActorType + "_" + actor.GUID;
            rootGO = new GameObject(name);
            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;
            this.actor.ActEntity = rootGO;

            uint typeID = act.EntityID;
            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(typeID,this.MotionInfoLoaded, this.OnActorSkinCreated, true, false);
            
            return rootGO;
        }

        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;
        }

        //准备开始创建
        public override void OnActorSkinCreated(string name, object root)
        {
            // If the server data has gone while the model loaded, the model is recycled and
            // IsEntityCreated stays false, leaving rootGO for OnActorDestory to destroy.
            if (!this.actor.HasServerCreateActorData)
            {
                this.RecycleActorEntity();
                return;
            }
            

            innerGO = root as GameObject;
            this.ResetRootGO(innerGO);
            actor.InnerGO = innerGO;

            var mesh = innerGO.GetComponent<SkinnedMeshRenderer>();
            actor.Smr = mesh;
            
            SetLayer();
            SetAnimator();
            CreateStateControlByEntityVO(innerGO);
            CreateBabyAI();
            CreateShadow();
            actor.ActStateControl.StartLoop();

            // Set last, so ActorCreatePolicy counts the entity only once it is fully built.
            actor.IsEntityCreated = true;

            BabyData cData = actor.ActData as BabyData;

            // The baby is built, but its root is hidden when the owner's BabyId is zero or less;
            // it still counts as created.
            if (cData.BelongActor.ActData.BabyId <= 0)
            {
                rootGO.SetActive(false);
            }
        }

        private void CreateBabyAI()
        {
            if (this.actor.aiAgent == null)
            {
                BabyAIAgent aiAgent = new BabyAIAgent(this.actor);
                this.actor.aiAgent = aiAgent;
            }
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
            //dequeue可能回返回 超出上限值加载返回 rootGO为null
            if (!actor.IsEntityCreated)
            {
                GameObject.Destroy(this.rootGO);
            }
            else
            {
                this.rootGO = this.actor.ActEntity;

                actor.ActStateControl.EndLoop();
                DestroyShadow();
                // Detached first, so destroying rootGO does not also destroy the model handed back
                // by RecycleActorEntity.
                innerGO.transform.SetParent(null);
                DestroyAI();

                RemoveAnimator();

                // Runs while actor.InnerGO is still set, because it reads the component from it.
                DestroyStateControlByEntityVO();
                RecycleActorEntity();

                actor.InnerGO = null;
                GameObject.Destroy(this.rootGO);
            }

            // Cleared on both paths, so the policy stops counting this actor.
            actor.IsEntityCreated = false;
        }
    }
}
