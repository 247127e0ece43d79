/*
 * Creates an NPC actor. An empty root is placed at the actor's pose, and a model is loaded only
 * when the EntityID is above zero; otherwise the NPC is flagged created and gets its HUD with no
 * model at all. A loaded model gets the Actor layer, an animator, a state control from the
 * EntityVO, NPC AI, a shadow, buff effects and an NPC HUD. When gotWeapons is set it also receives
 * props, a part change and a mount state. OnActorDestory also handles NPCs that are flagged
 * created but have no model.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class NPCEntityCreater : ActorEntityCreater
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

            uint entityID = actor.EntityID;
            // With an entity ID of 0, no model is requested. The root alone becomes the entity,
            // with IsEntityCreated set at once so that destroy hides the HUD.
            if (entityID > 0)
            {
                modelEntityCreater = new ModelEntityCreater();
                modelEntityCreater.CreateModel(entityID, MotionInfoLoaded, OnActorSkinCreated, true, false);
            }
            else //服务器创建了，但是服务器工具没有填entity id。
            {
                actor.IsEntityCreated = true;
                HUDManager.Instance.ShowHUDName(actor, EHUDType.NPC);
            }            

            return rootGO;
        }

        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;
        }

        //角色皮肤创建后
        public override void OnActorSkinCreated(string name, object root)
        {
            // Server data gone means the model is recycled and neither the HUD nor any component
            // is added.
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
            CreateNPCAI();
            CreateShadow();

            // The loop starts after the AI and shadow exist; the created flag is only set after
            // this.
            actor.ActStateControl.StartLoop();

            actor.IsEntityCreated = true;
            TryCreateBuffFX();

            HUDManager.Instance.ShowHUDName(actor, EHUDType.NPC);


            // The weapon setup reads gotWeapons from the actor data viewed as NPCData.
            NPCData data = actor.ActData as NPCData;
            // 加载武器
            if (data.gotWeapons)
            {
                SetPorpOnActor();
                actor.ChangePart();
                int rideID = actor.ActData.MountID;
                ActorStateControl state = actor.ActStateControl;
                if (state != null)
                {
                    // MountID -1 leaves the mount; every other value, including 0, calls
                    // GetOnRide.
                    if (rideID == -1)
                    {
                        state.LeaveRide();
                    }
                    else
                    {
                        state.GetOnRide();
                    }
                }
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
            

            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                // The HUD is hidden before the innerGO check, so model-less NPCs, which showed
                // their HUD in CreateActorToScene, lose it as well.
                HUDManager.Instance.HideHUDName(actor);

                rootGO = actor.ActEntity;

                // 异步未创建完整，现在要删除
                if (innerGO == null)
                {
                    GameObject.Destroy(rootGO);
                    // Reset here because the return skips the reset at the end of the method.
                    actor.IsEntityCreated = false;
                    return;
                }

                
                actor.ActStateControl.EndLoop();

                DestroyShadow();
                // Unparenting keeps the model alive through the root's Destroy so it can be
                // recycled.
                innerGO.transform.SetParent(null); //解除关联关系 //need destory effect and entity first.

                DestroyAI();
                RemoveAnimator();

                RemovePropOnActor();

                DestroyStateControlByEntityVO();

                RecycleActorEntity();
                actor.InnerGO = null;

                GameObject.Destroy(rootGO);
            }


            
            actor.IsEntityCreated = false;
        }
        
    }
}
