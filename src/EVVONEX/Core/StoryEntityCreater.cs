/*
 * Builds the scene object for a story model: an empty root at the actor's pose, with the model
 * loaded by ModelEntityCreater from ActData.TypeID. OnActorSkinCreated attaches the model, sets
 * its layer, animator, state control and shadow, and starts the state loop. OnActorDestory removes
 * these, recycles the model and destroys the root.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 剧情模型的实体生成器
    /// </summary>
    public class StoryEntityCreater : ActorEntityCreater
    {
        public StoryEntityCreater()
        {

        }

        /// <summary>
        /// actor变成客户端表现
        /// </summary>
        /// <returns>The actor to scene.</returns>
        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            string goName = actor.ActData.ActorType + "_" + actor.GUID;
            rootGO = new GameObject(goName);

            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            // The actor's TypeID doubles as the model ID and is cast to uint.
            uint modelId = (uint)actor.ActData.TypeID;

            actor.ActEntity = rootGO;

            modelEntityCreater = new ModelEntityCreater();
            modelEntityCreater.CreateModel(modelId, new BaseDelegate<string, object>(MotionInfoLoaded), new BaseDelegate<string, object>(OnActorSkinCreated), true);

            return rootGO;
        }

        /// <summary>
        /// 动作信息加载完成
        /// </summary>
        void MotionInfoLoaded(string name, object oj)
        {
            entityVO = oj as EntityVO;
        }

        /// <summary>
        /// OnActorSkinCreated
        /// </summary>
        public override void OnActorSkinCreated(string name, object root)
        {
            // If the actor lost its server data while loading, the model is recycled and
            // IsEntityCreated stays false.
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

            // The state control must exist before StartLoop is called on it below.
            CreateStateControlByEntityVO(innerGO);

            CreateShadow();

            actor.ActStateControl.StartLoop();
            actor.IsEntityCreated = true;
        }

        // 设置layer
        private void SetLayer()
        {
            // Only the model object is moved to the Actor layer. The root keeps the layer it was
            // created with.
            innerGO.layer = LayerMask.NameToLayer("Actor");
        }

        public override void DelayUpdate()
        {
        }

        /// <summary>
        /// 当actor销毁时，对应的EntityCreater也应该被清理
        /// </summary>
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;
            // If the model never arrived, only the empty root is destroyed.
            if (!actor.IsEntityCreated)
            {
                GameObject.Destroy(this.rootGO);
                actor.IsEntityCreated = false;
                return;
            }
            rootGO = actor.ActEntity;

            // 结束时候的表现
            actor.ActStateControl.EndLoop();
            // The shadow is removed after the state loop ends and before the model is detached.
            DestroyShadow();

            // 将角色从父节点中剥离出来回收
            innerGO.transform.SetParent(null);

            // The animator and state control are removed before the model is recycled, and the
            // root is destroyed last.
            RemoveAnimator();
            DestroyStateControlByEntityVO();

            RecycleActorEntity();
            actor.InnerGO = null;

            // 销毁根节点
            GameObject.Destroy(rootGO);

            actor.IsEntityCreated = false;
        }
    }
}
