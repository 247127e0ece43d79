/*
 * Builds a trap without loading a model. The trap's SnareTable row, found through ActData.snareID,
 * supplies an effect name and a height offset. The effect that EffectManager spawns becomes the
 * actor's inner object. Setup finishes synchronously inside CreateActorToScene, and OnActorDestory
 * stops the effect and destroys the root.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// 陷阱的实体生成器
    /// </summary>
    public class SnareEntityCreater : ActorEntityCreater
    {
        public SnareEntityCreater()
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

            int snareTableId = actor.ActData.snareID;

            SnareECont snareConf = SnareTable.GetSnareByID(snareTableId);

            // With no table row, the empty root is returned without calling OnActorSkinCreated.
            // IsEntityCreated stays false, and destruction only removes the root.
            if (snareConf == null)
            {
                return rootGO;
            }

            string fx = snareConf.fx;
            float offset = snareConf.offset;//模型的起始高度
            GameObject effectGO = null;

            // With an empty effect name, effectGO stays null, but OnActorSkinCreated still runs
            // and marks the actor as created with a null inner object.
            if (!string.IsNullOrEmpty(fx))
            {
                effectGO = EffectManager.Instance.CreateSkillEffect(fx, 0);
                // The offset raises the effect along world Y only. For example, position (1,0,2)
                // with offset 0.5 gives (1,0.5,2).
                effectGO.transform.position = act.Pos + new Vector3(0, offset, 0);
                effectGO.transform.eulerAngles = act.Rotation.eulerAngles;
            }

            // Called directly instead of from a loader, because there is no asynchronous load.
            OnActorSkinCreated(null, effectGO);

            return rootGO;
        }


        /// <summary>
        /// OnActorSkinCreated
        /// </summary>
        public override void OnActorSkinCreated(string name, object root)
        {
            innerGO = root as UnityEngine.GameObject;

            // If the actor has no server data, the spawned effect is stopped instead of being
            // kept.
            if (!actor.HasServerCreateActorData)
            {
                if (innerGO != null)
                {
                    EffectManager.Instance.StopEffect(innerGO);
                }
                return;
            }

            ResetRootGO(innerGO);
            actor.InnerGO = innerGO;

            actor.IsEntityCreated = true;

            // Traps get buff effects only, with no animator, state control or shadow.
            TryCreateBuffFX();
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
            if (!actor.IsEntityCreated)
            {
                GameObject.Destroy(this.rootGO);
                actor.IsEntityCreated = false;
                return;
            }
            rootGO = actor.ActEntity;

            // A null inner object, from an empty effect name, skips the stop call.
            if (innerGO != null)
            {
                innerGO.transform.SetParent(null);
                EffectManager.Instance.StopEffect(innerGO);
            }

            actor.InnerGO = null;

            // 销毁根节点
            GameObject.Destroy(rootGO);

            actor.IsEntityCreated = false;
        }
        
    }
}
