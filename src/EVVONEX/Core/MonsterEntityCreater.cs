/*
 * Creates a monster actor. It makes an empty root at the actor's pose and loads a model by
 * actor.EntityID. Once the skin is attached, the monster gets the Actor layer, an animator, a
 * state control from the EntityVO and a shadow. The loop is started and the entity flagged created
 * before buff effects are added. Monsters whose data has gotWeapons set also receive props, a part
 * change and a mount state taken from MountID. OnActorDestory ends the loop and removes the
 * shadow, animator, props and state control before recycling the model.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class MonsterEntityCreater : ActorEntityCreater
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

            actor.ActEntity = rootGO;

            uint entityID = actor.EntityID;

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
            // With the server creation data gone, the model is recycled and the method returns
            // with IsEntityCreated still false.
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

            // Set before the buff effects and weapon setup, so those steps run on an entity
            // already marked created.
            actor.IsEntityCreated = true;

            TryCreateBuffFX();

            // The weapon block reads gotWeapons from the actor data viewed as OnLineMonsterData.
            OnLineMonsterData monsterData = actor.ActData as OnLineMonsterData;
            // 加载武器
            if (monsterData.gotWeapons)
            {
                SetPorpOnActor();
                actor.ChangePart();
                int rideID = actor.ActData.MountID;
                ActorStateControl state = actor.ActStateControl;
                if (state != null)
                {
                    // A MountID of -1 dismounts; any other value, including 0, calls GetOnRide.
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
            
            // Covers both a skin callback that has not run yet and one that returned early, where
            // no components exist to remove.
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                rootGO = actor.ActEntity;

                actor.ActStateControl.EndLoop();

                DestroyShadow();
                
                // Without unparenting, Destroy on the root would also destroy the model that
                // RecycleActorEntity is about to take.
                innerGO.transform.SetParent(null); //解除关联关系 //need destory effect and entity first.

                RemoveAnimator();

                RemovePropOnActor();

                DestroyStateControlByEntityVO();
                
                RecycleActorEntity();
                actor.InnerGO = null;

                GameObject.Destroy(rootGO);
            }

            // Cleared on both paths, so a later destroy only removes the root.
            actor.IsEntityCreated = false;
        }
        
    }
}
