/*
 * Creates an online player's character. CreateActorToScene places an empty root, marks any pending
 * transform task as BackLoading and requests the entity by actor.EntityID. MotionInfoLoaded picks
 * head and body part names and requests the skin with the VO's bone. OnActorSkinCreated moves the
 * task to Wait and attaches the model with an animator, props, a state control, player AI and a
 * flowing light. It then starts the loop, adds buff, fantasy and scene effects and shows the
 * player HUD. For the locally controlled player it also posts an entity-created notice and informs
 * PlayerIToAController. OnActorDestory removes all of this before recycling the model.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class OnlinePlayerEntityCreater : ActorEntityCreater
    {
        //创建角色
        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            if(actor.transTask != null)
            {
                // The task stays in BackLoading while the model loads and is switched to Wait once
                // the skin is attached.
                actor.transTask.state = TransformTask.ETransTaskState.BackLoading;
            }

            //GameObject
            string goName = actor.ActData.ActorType + "_" + actor.GUID;

            rootGO = new GameObject(goName);
            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            actor.ActEntity = rootGO;

            uint entityID = actor.EntityID;

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(entityID, MotionInfoLoaded, OnActorSkinCreated,false,false);

            return rootGO;
        }

        //VO读取冠三部，开始创建皮肤
        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;

            int headID = actor.ActData.headID;
            int bodyID = actor.ActData.bodyID;

            // Key "1" selects the VO's default head part and key "0" its default body part.
            string headModelShortName = GetPartNameFromArray(entityVO.partNames, "1");
            string bodyModelShortName = GetPartNameFromArray(entityVO.partNames, "0");

            //若角色数据中包含模型名，则取角色数据中的模型名
            if (!string.IsNullOrEmpty(actor.ActData.headName))
            {
                headModelShortName = actor.ActData.headName;
            }
            else
            {
                actor.ActData.headName = headModelShortName;
            }

            //若角色数据中包含模型名，则取角色数据中的模型名
            if (!string.IsNullOrEmpty(actor.ActData.bodyName))
            {
                bodyModelShortName = actor.ActData.bodyName;
            }
            else
            {
                actor.ActData.bodyName = bodyModelShortName;
            }


            string boneName = entityVO.boneName;
            string[] skinModelNames = new string[] { headModelShortName, bodyModelShortName };

            modelEntityCreater.RequestActorSkin(boneName, skinModelNames);
        }

        //角色皮肤创建后
        public override void OnActorSkinCreated(string name, object root)
        {
            // An early return here leaves a pending transform task in BackLoading, because the
            // switch to Wait below is skipped.
            if (actor.HasServerCreateActorData == false)
            {
                RecycleActorEntity();
                return;
            }

            if(actor.transTask != null)
            {
                actor.transTask.state = TransformTask.ETransTaskState.Wait;
            }

            innerGO = root as GameObject;

            ResetRootGO(innerGO);

            actor.InnerGO = innerGO;

            SkinnedMeshRenderer smr = innerGO.GetComponent<SkinnedMeshRenderer>();
            actor.Smr = smr;

            SetLayer();
            SetAnimator();

            // Props are attached before the state control is built, and RemovePropOnActor undoes
            // this during destroy.
            SetPorpOnActor();
            CreateStateControlByEntityVO(innerGO);

            CreatePlayerAI();
            CreateFowingLight();

            actor.ActStateControl.StartLoop();


            // Set before the effects and HUD, so these run on an entity already marked created.
            actor.IsEntityCreated = true;

            TryCreateBuffFX();
            TryCreateFantasyFX();
            TryCreateSceneFx();

            HUDManager.Instance.ShowHUDName(actor, EHUDType.PlayerOverheadName);
            
            // Only the locally controlled player sends these. When they run, the loop has started
            // and IsEntityCreated is true.
            if(actor.IsUnderPlayControl)
            {
                NotificationManager.Instance.PostCommand(NoticeCommand.PlayerEneityCreated);
                PlayerIToAController.Instance.OnPlayerEntityCreate();
            }
        }

        private void SetLayer()
        {
            // The player the user controls goes on the Player layer; every other online player
            // goes on the Actor layer.
            if (actor.IsUnderPlayControl)
            {
                rootGO.layer = LayerMask.NameToLayer("Player");
                innerGO.layer = LayerMask.NameToLayer("Player");
            }
            else
            {
                rootGO.layer = LayerMask.NameToLayer("Actor");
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
            
            // Covers a skin callback that has not run yet or that returned early, where only the
            // root exists.
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                HUDManager.Instance.HideHUDName(actor);

                rootGO = actor.ActEntity;
                actor.ActStateControl.EndLoop();

                // Destroying the root would destroy its children too, so the model is unparented
                // first to reach RecycleActorEntity intact.
                innerGO.transform.SetParent(null); //解除关联关系 //need destory effect and entity first.

                RemoveAnimator();
                RemovePropOnActor();

                DestroyFowingLight();
                DestroyStateControlByEntityVO();
                DestroyAI();

                RecycleActorEntity();
                actor.InnerGO = null;
                

                GameObject.Destroy(rootGO);
            }

            // Cleared on both paths, so a repeated destroy only removes the root.
            actor.IsEntityCreated = false;
        }
    }
}
