/*
 * Builds the scene object for a player shown as another entity. CreateActorToScene creates an
 * empty root named by type and GUID at the actor's pose and marks the transform task as Loading.
 * It then hands the task's target entity ID to ModelEntityCreater, with MotionInfoLoaded and
 * OnActorSkinCreated as callbacks. OnActorSkinCreated wires the loaded model into the actor
 * (renderer, layer, animator, state control, AI, effects, wave colour and HUD name) and marks the
 * task finished. OnActorDestory tears all of this down again.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    /// <summary>
    /// 玩家的变身实体生成器
    /// </summary>
    public class OnlineTransformEntityCreater : ActorEntityCreater
    {
        public OnlineTransformEntityCreater()
        {

        }

        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;
            // The task stays in Loading until the skin arrives. It moves to TransFinish only if
            // the actor still has its server data at that point.
            actor.transTask.state = TransformTask.ETransTaskState.Loading;

            string goName = actor.ActData.ActorType + "_" + actor.GUID;
            rootGO = new GameObject(goName);


            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;
            actor.ActEntity = rootGO;

            // The model ID comes from the transform task rather than from the actor's own type,
            // which is what gives the transformed look.
            uint entityID = actor.transTask.targetEntityID;

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(entityID, new BaseDelegate<string, object>(MotionInfoLoaded), new BaseDelegate<string, object>(OnActorSkinCreated), true);

            return rootGO;
        }

        /// <summary>
        /// 动作信息加载完成
        /// </summary>
        void MotionInfoLoaded(string name, object oj)
        {
            // Stores the entity VO that the animator and state-control setup read later.
            entityVO = oj as EntityVO;
        }

        public override void OnActorSkinCreated(string name, object root)
        {
            // If the actor lost its server data while the model was loading, the model is recycled
            // and nothing else is set up, so IsEntityCreated stays false.
            if (!actor.HasServerCreateActorData)
            {
                RecycleActorEntity();
                return;
            }

            actor.transTask.state = TransformTask.ETransTaskState.TransFinish;

            innerGO = root as GameObject;
            ResetRootGO(innerGO);
            actor.InnerGO = innerGO;

            SkinnedMeshRenderer smr = innerGO.GetComponent<SkinnedMeshRenderer>();
            actor.Smr = smr;

            SetLayer();

            //设置animator，必须在UpdateShowState之前，同时依赖于EntityVO的配置
            SetAnimator();

            // The state control must exist before StartLoop and SetWaveColorForTrans, both of
            // which use actor.ActStateControl.
            CreateStateControlByEntityVO(innerGO);

            CreatePlayerInTransStateAI();

            actor.ActStateControl.StartLoop();

            // This flag tells OnActorDestory to run the full teardown instead of only destroying
            // the root.
            actor.IsEntityCreated = true;

            TryCreateBuffFX();
            TryCreateFantasyFX();
            TryCreateSceneFx();

            SetWaveColorForTrans();
            UI.HUDManager.Instance.ShowHUDName(actor, UI.EHUDType.PlayerOverheadName);
            
            /// 操作模型加载完成了
            if (actor.IsUnderPlayControl)
            {
                // The player controller is notified only when this actor is the one under player
                // control.
                PlayerIToAController.Instance.OnPlayerEntityCreate();
            }
        }

        // 设置layer
        private void SetLayer()
        {
            // 如果操作角色时切换模型
            if (actor.IsUnderPlayControl)
            {
                // Setting GameObject.layer does not change children, so only the root and the
                // model object move to the Player layer.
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

        private void SetWaveColorForTrans()
        {
            // The wave colour is looked up in MorphTable by ActData.ChModel. Without actor data,
            // no colour is set.
            ActorData adata = actor.ActData;
            if (adata != null)
            {
                int morphID = adata.ChModel;
                Color color = MorphTable.GetMorphColorByID(morphID);
                actor.ActStateControl.SetWaveColor(color);
            }
        }

        /// <summary>
        /// 当actor销毁时，对应的EntityCreater也应该被清理
        /// </summary>
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;

            // If the model never finished loading, only the empty root is destroyed.
            if (!actor.IsEntityCreated)
            {
                GameObject.Destroy(this.rootGO);
                actor.IsEntityCreated = false;
                return;
            }
            UI.HUDManager.Instance.HideHUDName(actor);
            // Uses the root the actor currently references instead of the one cached here.
            rootGO = actor.ActEntity;

            // 结束时候的表现
            actor.ActStateControl.EndLoop();

            // 将角色从父节点中剥离出来回收
            innerGO.transform.SetParent(null);

            // Animator, state control and AI are removed before the model is recycled, and the
            // root is destroyed last.
            RemoveAnimator();
            DestroyStateControlByEntityVO();
            DestroyAI();
            RecycleActorEntity();
            actor.InnerGO = null;

            // 销毁根节点
            GameObject.Destroy(rootGO);

            actor.IsEntityCreated = false;
        }
        
    }
}
