/*
 * Base for the per-type builders that turn an Actor into scene objects. A subclass's
 * CreateActorToScene makes rootGO at the actor's position and starts a ModelEntityCreater load.
 * Its OnActorSkinCreated then takes the loaded model as innerGO and calls the protected helpers
 * here to reparent it and attach the animator, ActorStateControl, AI agent and effects.
 * OnActorDestory runs the matching removal helpers, and RecycleActorEntity returns the model and
 * detaches the builder from the actor.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using EVVONEX;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// Actor 创建基类
    /// </summary>
    public abstract class ActorEntityCreater
    {
        /// <summary>
        /// rootGO is the container placed at the actor's position; innerGO is the loaded model
        /// parented under it.
        /// </summary>
        protected GameObject rootGO;
        protected GameObject innerGO;

        protected Actor actor;

        /// <summary>
        /// Filled by the subclass from the model loader's callback and passed to
        /// ActorStateControl.Init.
        /// </summary>
        protected EntityVO entityVO;

        protected ModelEntityCreater modelEntityCreater;

        /// <summary>
        /// 指创建actor
        /// </summary>
        /// <param name="actor"></param>
        /// <returns></returns>
        public abstract GameObject CreateActorToScene(Actor actor);

        /// <summary>
        /// 当actor模型被remove rootGO被destroy自动销毁动画
        /// </summary>
        /// <param name="name"></param>
        /// <param name="root"></param>
        public abstract void OnActorSkinCreated(string name, object root);

        //在关于引用actor被销毁是做的一些对应处理 例如 playeractor
        public abstract void DelayUpdate();

        //在模型主动删除时 销毁 
        public abstract void OnActorDestory(Actor actor);

        #region 模型自身的生命周期管理


        protected ActorEntityCreater()
        {
        }

        /// <summary>
        /// Does nothing when no model loader exists, so in that case the callback is never invoked.
        /// </summary>
        public void ChangeModel(string headName, string bodyName ,BaseDelegate<string, object> callback)
        {
            if (this.modelEntityCreater != null)
            {
                this.modelEntityCreater.ChangeModel(headName,bodyName,callback);
            }
        }

        protected void ResetRootGO(GameObject childGO)
        {
            if (childGO != null)
            {
                // Zeroing the local transform puts the model exactly on rootGO's position and
                // rotation. Scale is set to one here, and ActorModelScaler later applies
                // ActData.Scale. Requires rootGO to exist.
                childGO.transform.SetParent(this.rootGO.transform);
                childGO.transform.transform.localPosition = Vector3.zero;
                childGO.transform.localScale = Vector3.one;
                childGO.transform.localRotation = Quaternion.identity;
            }
        }


        #endregion

        #region 拆分出来组件和模块

        protected void CreatePlayerAI()
        {
            // In Robot duplicates every actor built here gets a RobotAIAgent, replacing any
            // existing agent. Elsewhere, only an actor under play control gets a PlayerAIAgent,
            // and other actors keep whatever agent they had.
            if (LevelManager.Instance.CurDupType == EdupTypeECont.Robot)
            {
                RobotAIAgent aiAgent = new RobotAIAgent(this.actor);
                this.actor.aiAgent = aiAgent;
            }
            else
            {
                if (this.actor.IsUnderPlayControl)
                {
                    PlayerAIAgent aiAgent = new PlayerAIAgent(this.actor);
                    this.actor.aiAgent = aiAgent;
                    SkillsOnPlayerManager.Instance.ApplyCacheAIState();
                }
            }
        }

        protected void CreatePlayerInTransStateAI()
        {
            this.CreatePlayerAI();

            // The skill update for the transform state is skipped in Robot duplicates.
            if (LevelManager.Instance.CurDupType != EdupTypeECont.Robot)
            {
                SkillsOnPlayerManager.Instance.UpdateSkillsInTransState();
            }
        }
        
        protected void CreateFollowerAI()
        {
            // Like the pet, NPC and escort helpers, this keeps an existing agent rather than
            // replacing it.
            if (this.actor.aiAgent == null)
            {
                FollowerAIAgent aiAgent = new FollowerAIAgent(this.actor);
                this.actor.aiAgent = aiAgent;
            }
        }
        
        protected void CreateFowingLight()
        {
            if (this.actor != null)
            {
                int fowingLightId = this.actor.ActData.FowingLightId;

                ActorStateControl actCon = this.actor.ActStateControl;
                if (actCon != null)
                {

                    // A FowingLightId of -1 means no effect. Any other id is looked up, and if the
                    // table has no entry the color is left unchanged.
                    if (fowingLightId != -1)
                    {
                        CusProtobuf.FowingLightECont fowingE = FowingLightTable.GetFowingLightByID(fowingLightId);
                        if (fowingE != null)
                        {
                            // Table components run from 0 to 255 and are scaled to Unity's 0 to 1;
                            // for example, a valueR of 255 gives 1.0 and 51 gives 0.2.
                            actCon.SetWaveColor(new Color((float)fowingE.valueR / 255f,
                                                                             (float)fowingE.valueG / 255f,
                                                                             (float)fowingE.valueB / 255f,
                                                                             (float)fowingE.valueA / 255f));

                        }
                    }
                    else
                    {
                        //默认 防止切前后台 效果材质置null的问题
                        actCon.SetWaveColor ( new Color(0f,0f,0f,0f));
                    }
                }
            }
        }
       

        //material 销毁
        protected void DestroyFowingLight()
        {
            if (this.actor != null)
            {
                int fowingLightId = this.actor.ActData.FowingLightId;

                ActorStateControl actCon = this.actor.ActStateControl;
                if (actCon != null)
                {
                    // Resets to transparent black, the same value used for actors without an
                    // effect.
                    actCon.SetWaveColor(new Color(0f,0f,0f,0f));
                }
            }
        }
        

     

        protected void TryCreateBuffFX()
        {
            if (this.actor.buffOnActor != null)
            {
                this.actor.buffOnActor.ShowBuffOnEntityCreate();     
            }
        }

        protected void TryCreateFantasyFX()
        {
            if (this.actor.fantasyOnActor != null)
            {
                this.actor.fantasyOnActor.ShowFantasyOnEntityCreate();    
            }
        }

        protected void TryCreateSceneFx()
        {
            if (this.actor.sceneOnActor != null)
            {
                this.actor.sceneOnActor.ShowSceneFxEntityCreate();
            }
        }

        protected void CreateEscortAI()
        {
            if (this.actor.aiAgent == null)
            {
                EscortAIAgent aiAgent = new EscortAIAgent(this.actor);
                this.actor.aiAgent = aiAgent;
            }
        }

        protected void CreatePetAI()
        {
            if (this.actor.aiAgent == null)
            {
                PetAIAgent aiAgent = new PetAIAgent(this.actor);
                this.actor.aiAgent = aiAgent;
            }
        }

        protected void CreateNPCAI()
        {
            if (this.actor.aiAgent == null)
            {
                NPCAIAgent aiAgent = new NPCAIAgent(this.actor);
                this.actor.aiAgent = aiAgent;
            }
        }

        protected void DestroyAI()
        {
            // OnDestroy runs before the reference is cleared, so the agent is still attached while
            // it shuts down.
            AIAgent aiAgent = this.actor.aiAgent;
            if (aiAgent != null)
            {
                aiAgent.OnDestroy();
                this.actor.aiAgent = null;
            }
        }

        protected void SetAnimator()
        {
            if (this.actor.Ani == null)
            {
                // Reads the Animator from innerGO, so innerGO must already be assigned; an
                // existing Ani is kept.
                this.actor.Ani = innerGO.GetComponent<Animator>();
            }
        }

        protected void RemoveAnimator()
        {
            this.actor.Ani = null;
        }

        #region ActorStateControl

        /// <summary>
        /// 使用EntityVO 创建 ActorStateControl
        /// </summary>
        /// <param name="innerGO"></param>
        protected void CreateStateControlByEntityVO(GameObject innerGO)
        {
            // A missing entityVO is only logged; Init still receives the null.
            if (this.entityVO == null)
            {
                CustomDebug.Log("entityVO == null");
            }
            // Reuses a component already on the model instead of adding a second one.
            ActorStateControl stateControl = innerGO.GetComponent<ActorStateControl>();

            if (stateControl == null)
            {
                stateControl = innerGO.AddComponent<ActorStateControl>();
            }
            stateControl.Init(actor, entityVO);
            actor.ActStateControl = stateControl;
        }

        protected void DestroyStateControlByEntityVO()
        {
            // Reads actor.InnerGO, so it has to run before the caller clears that reference.
            ActorStateControl stateControl = actor.InnerGO.GetComponent<ActorStateControl>();

            if (stateControl != null)
            {
                // DestroyImmediate removes the component at once, before the model is recycled
                // later in the same teardown.
                UnityEngine.Object.DestroyImmediate(stateControl);
            }
            actor.ActStateControl = null;
        }

        #endregion

        #region Actor 挂载组件功能

        protected void SetPorpOnActor()
        {
            PropOnActor propOnAct = actor.propOnAct;
            // The first call creates and initializes the prop holder; later calls only reset its
            // follow target.
            if (propOnAct == null)
            {
                propOnAct = new PropOnActor();
                actor.propOnAct = propOnAct;
                propOnAct.Init(actor);
            }
            else
            {
                propOnAct.ResetFollowTarget();
            }
        }

        #endregion

        protected void RecycleActorEntity()
        {
            // Returns the model to its loader and drops the loader, so Partnames is null
            // afterwards. Clearing EntityCreater detaches this builder from the actor.
            if (modelEntityCreater!= null)
            {
                modelEntityCreater.RecycleModel();
                modelEntityCreater = null;
            }
            this.actor.EntityCreater = null;
        }
        
        public string[] Partnames
        {
            get
            {
                if(modelEntityCreater!=null)
                {
                    return modelEntityCreater.Partnames;
                }
                return null;
            }
        }

        protected void RemovePropOnActor()
        {
            PropOnActor propOnAct = actor.propOnAct;
            if (propOnAct != null)
            {
                propOnAct.OnDestroy();
                actor.propOnAct = null;
            }
        }
        
        protected void CreateShadow()
        {
        }
        
        protected void DestroyShadow()
        {
        }

        
        /// <summary>
        /// 因为Partnames有可能为0
        /// </summary>
        /// <param name="list"></param>
        /// <param name="typeID"></param>
        /// <returns></returns>
        protected string GetPartNameFromArray(List<string> list, string typeID)
        {
            // A single-entry list is returned as is, whatever its suffix; otherwise the first name
            // ending with typeID wins. Example: ["body_101","body_102"] with "102" gives
            // "body_102". A null list, an empty list or no match gives null.
            if (list != null)
            {
                if (list.Count == 1)
                {
                    return list[0];
            }
                else
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        string tName = list[i];
                        if (tName.EndsWith(typeID))
                        {
                            return tName;
                        }
                    }
                }
            }
            

            return null;
        }
        
        #endregion
    }

        
}
