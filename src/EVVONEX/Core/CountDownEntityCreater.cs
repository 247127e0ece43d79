/*
 * Creates a countdown actor in the same root-then-model order as the other creators, but it uses
 * ActData.TypeID, cast to uint, as the entity ID. The loaded model gets the Actor layer, a
 * CountDown HUD and buff effects, with no animator, state control or shadow. DelayUpdate passes
 * ticks to the ModelEntityCreater once it exists. OnActorDestory hides the HUD and detaches the
 * model before recycling it and destroying the root.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class CountDownEntityCreater : ActorEntityCreater
    {
        //创建角色
        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            //GameObject
            string goName = actor.ActData.ActorType + "_" + actor.GUID;

            rootGO = new GameObject(goName);
            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            // The type ID, not an entity ID field, selects which model CreateModel loads.
            uint entityID = (uint)(actor.ActData.TypeID);

            actor.ActEntity = rootGO;

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(entityID, MotionInfoLoaded, OnActorSkinCreated,true,false);

            return rootGO;
        }

        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;
        }

        //角色皮肤创建后
        public override void OnActorSkinCreated(string name, object root)
        {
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

            // The early return above skips both the HUD and the IsEntityCreated flag, so a
            // recycled model never gets a countdown label.
            HUDManager.Instance.ShowHUDName(actor, EHUDType.CountDown);

            actor.IsEntityCreated = true;

            //创建特效
            TryCreateBuffFX();
        }

        private void SetLayer()
        {
            innerGO.layer = LayerMask.NameToLayer("Actor");
        }


        public override void DelayUpdate()
        {
            if (modelEntityCreater != null)
            {
                modelEntityCreater.OnDelayUpdate();
            }
        }
        
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;


            // Until the skin callback has run, rootGO is still the object made in
            // CreateActorToScene; afterwards it is reread from actor.ActEntity.
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                HUDManager.Instance.HideHUDName(actor);

                rootGO = actor.ActEntity;
                // The root's destruction would take its children with it, so the model is
                // unparented first and goes to RecycleActorEntity instead.
                innerGO.transform.SetParent(null); //解除关联关系

                RecycleActorEntity();
                actor.InnerGO = null;

                GameObject.Destroy(rootGO);
            }

            actor.IsEntityCreated = false;
        }
        
    }
}
