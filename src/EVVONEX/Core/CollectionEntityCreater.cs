/*
 * Builds the scene object for a collection actor. CreateActorToScene makes an empty root named
 * from the actor type and GUID, places it at the actor's pose and stores it on actor.ActEntity. It
 * then asks a ModelEntityCreater for the model by ActData.EntityID. MotionInfoLoaded keeps the
 * returned EntityVO, and OnActorSkinCreated attaches the model, sets the Actor layer, creates buff
 * effects and shows an overhead name, with no animator, state control or shadow. OnActorDestory
 * picks its teardown path from IsEntityCreated.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
	public class CollectionEntityCreater : ActorEntityCreater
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

            uint entityID = actor.ActData.EntityID;

            actor.ActEntity = rootGO;

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(entityID, MotionInfoLoaded, OnActorSkinCreated, true, true);

            return rootGO;
        }

        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;
        }

        //角色皮肤创建后
        public override void OnActorSkinCreated(string name, object root)
        {
            // When the server creation data is gone by the time the model arrives,
            // RecycleActorEntity is called before innerGO is assigned, so IsEntityCreated stays
            // false and no HUD is shown.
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

            actor.IsEntityCreated = true;

            
            //创建特效
            TryCreateBuffFX();

            HUDManager.Instance.ShowHUDName(actor,EHUDType.MonsterOverheadName);

        }

        private void SetLayer()
        {
            innerGO.layer = LayerMask.NameToLayer("Actor");
        }


        public override void DelayUpdate()
        {
            // modelEntityCreater is only assigned in CreateActorToScene, so ticks that come before
            // it exists are skipped.
            if(modelEntityCreater != null)
            {
                modelEntityCreater.OnDelayUpdate();
            }
        }
        
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;
            
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                HUDManager.Instance.HideHUDName(actor);

                rootGO = actor.ActEntity;
                // Destroying rootGO also destroys its children, so the model is detached first and
                // goes to RecycleActorEntity instead of being destroyed with the root.
                innerGO.transform.SetParent(null); //解除关联关系
                
                RecycleActorEntity();
                actor.InnerGO = null;

                GameObject.Destroy(rootGO);
            }
            
            // Cleared on both paths, so a repeated destroy takes the first branch.
            actor.IsEntityCreated = false;
        }
    }
}
