/*
 * Builds a stone actor's scene object. When actor.EntityID is positive, ModelEntityCreater loads
 * the entity info, and MotionInfoLoaded picks head and body skin names and requests that skin.
 * OnActorSkinCreated then attaches the model and sets up the layer, animator, prop holder, state
 * control and shadow, and shows the stone HUD name. With EntityID 0, the actor is marked as
 * created with only the empty root, and OnActorDestory handles that case by destroying the root
 * alone.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 石头的实体生成器
    /// </summary>
    public class StoneEntityCreater : ActorEntityCreater
    {
        public StoneEntityCreater()
        {

        }

        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            string goName = actor.ActData.ActorType + "_" + actor.GUID;
            rootGO = new GameObject(goName);

            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            actor.ActEntity = rootGO;

            uint entityId = actor.EntityID;

            // An entity ID of 0 means no model at all. The stone consists of the bare root, and
            // the actor counts as created straight away.
            if (entityId > 0)
            {
                modelEntityCreater = new ModelEntityCreater();
                modelEntityCreater.CreateModel(entityId, new BaseDelegate<string, object>(MotionInfoLoaded), new BaseDelegate<string, object>(OnActorSkinCreated));
            }
            else
            {
                actor.IsEntityCreated = true;
            }
            return rootGO;
        }

        /// <summary>
        /// 动作信息加载完成
        /// </summary>
        void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;

            int headId = actor.ActData.headID;
            int bodyId = actor.ActData.bodyID;

            // Default names come from entityVO.partNames through GetPartNameFromArray, with "1"
            // for the head and "0" for the body.
            string headName = GetPartNameFromArray(entityVO.partNames, "1");
            string bodyName = GetPartNameFromArray(entityVO.partNames, "0");

            // A name already in ActData overrides the default. Otherwise the default is written
            // back, so afterwards ActData holds exactly the names being requested.
            if (!string.IsNullOrEmpty(actor.ActData.headName))
            {
                headName = actor.ActData.headName;
            }
            else
            {
                actor.ActData.headName = headName;
            }
            if (!string.IsNullOrEmpty(actor.ActData.bodyName))
            {
                bodyName = actor.ActData.bodyName;
            }
            else
            {
                actor.ActData.bodyName = bodyName;
            }

            string boneName = entityVO.boneName;

            // The skin list is ordered head first, then body.
            string[] skins = new string[2] { headName, bodyName, };

            modelEntityCreater.RequestActorSkin(boneName, skins);
        }

        /// <summary>
        /// OnActorSkinCreated
        /// </summary>
        public override void OnActorSkinCreated(string name, object root)
        {
            if (!actor.HasServerCreateActorData)
            {
                RecycleActorEntity();
                return;
            }

            innerGO = root as GameObject;

            ResetRootGO(innerGO);
            actor.InnerGO = innerGO;

            var smr = innerGO.GetComponent<SkinnedMeshRenderer>();
            actor.Smr = smr;

            SetLayer();

            //设置animator，必须在UpdateShowState之前，同时依赖于EntityVO的配置
            SetAnimator();

            // The prop holder is set up before the state control is created.
            SetPorpOnActor();

            CreateStateControlByEntityVO(innerGO);
            CreateShadow();
            actor.ActStateControl.StartLoop();
            actor.IsEntityCreated = true;

            UI.HUDManager.Instance.ShowHUDName(actor, UI.EHUDType.Stone);

        }

        // 设置layer
        private void SetLayer()
        {
            rootGO.layer = LayerMask.NameToLayer("Actor");
            innerGO.layer = LayerMask.NameToLayer("Actor");
        }

        public override void DelayUpdate()
        {
            
        }

        /// <summary>
        /// On the first call, a PropOnActor is created, attached to the actor and initialised. When
        /// one already exists, it is kept and only re-targeted, so it follows the newly loaded
        /// model.
        /// </summary>
        protected void SetPorpOnActor()
        {
            PropOnActor propOnAct = actor.propOnAct;
            if (propOnAct == null)
            {
                propOnAct = new PropOnActor();
                actor.propOnAct = propOnAct;

                propOnAct.Init(actor);
            }else
            {
                // 重新获取挂点
                propOnAct.ResetFollowTarget();
            }
        } 

        /// <summary>
        /// 当actor销毁时，对应的EntityCreater也应该被清理
        /// </summary>
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;
            if (!actor.IsEntityCreated)
            {
                GameObject.Destroy(this.rootGO);
                actor.IsEntityCreated = false;
                return;
            }
            UI.HUDManager.Instance.HideHUDName(actor);
            rootGO = actor.ActEntity;

            // A null inner object means the model-less case from EntityID 0, so only the root is
            // destroyed. The HUD name has already been hidden above.
            if (innerGO == null)
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                // 结束时候的表现
                actor.ActStateControl.EndLoop();
                DestroyShadow();

                // 将角色从父节点中剥离出来回收
                innerGO.transform.SetParent(null);

                RemoveAnimator();
                // The prop holder is removed along with the animator and state control, before the
                // model is recycled.
                RemovePropOnActor();
                DestroyStateControlByEntityVO();

                RecycleActorEntity();
                actor.InnerGO = null;

                // 销毁根节点
                GameObject.Destroy(rootGO);
            }

            actor.IsEntityCreated = false;
        }
    }
}
