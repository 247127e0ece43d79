/*
 * Creates a player-style character for the login scene from a bone and two skin parts.
 * CreateActorToScene places an empty root and asks ModelEntityCreater for the entity by
 * actor.EntityID. MotionInfoLoaded then chooses head and body part names and calls
 * RequestActorSkin with the EntityVO's bone name. OnActorSkinCreated attaches the result on the
 * Player layer with an animator, props and a state control, and starts its loop; no AI, HUD or
 * shadow is made. OnActorDestory stops the loop and removes these pieces before recycling the
 * model and destroying the root.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class LoginEntityCreater : ActorEntityCreater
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

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(entityID, MotionInfoLoaded, OnActorSkinCreated, false, false);

            return rootGO;
        }

        //VO读取冠三部，开始创建皮肤
        private void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;

            int headID = actor.ActData.headID;
            int bodyID = actor.ActData.bodyID;

            // Part key "1" gives the VO's default head and key "0" its default body.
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
            // The skin list is head first, then body.
            string[] skinModelNames = new string[] { headModelShortName, bodyModelShortName };

            modelEntityCreater.RequestActorSkin(boneName, skinModelNames);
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
            SetAnimator();

            // Props are attached before the state control is built; RemovePropOnActor undoes this
            // during destroy.
            SetPorpOnActor();
            CreateStateControlByEntityVO(innerGO);

            actor.ActStateControl.StartLoop();
            actor.IsEntityCreated = true;

        }

        private void SetLayer()
        {
            // Both the root and the model go on the Player layer, with no check of who controls
            // the actor.
            rootGO.layer = LayerMask.NameToLayer("Player");
            innerGO.layer = LayerMask.NameToLayer("Player");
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
                rootGO = actor.ActEntity;
                actor.ActStateControl.EndLoop();

                // The model is unparented so that destroying the root does not take it along
                // before RecycleActorEntity runs.
                innerGO.transform.SetParent(null); //解除关联关系 //need destory effect and entity first.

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
