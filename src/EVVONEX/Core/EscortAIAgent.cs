/*
 * Wraps an escort actor's AI: the constructor builds an EscortAIMachine for the actor, initialises
 * it and enables it, and each OnProcess call steps the machine once.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class EscortAIAgent : AIAgent
    {
        protected Actor actor;
        protected ActorStateControl actorStateController;
        protected EscortAIMachine escortAIMachine;
        protected Actor belongTarget;

        #region 初始化
        public EscortAIAgent(Actor actor)
        {
            this.actor = actor;
            actorStateController = actor.ActStateControl;
            escortAIMachine = new EscortAIMachine();
            // Init must come before SetActive, because enabling loops over the states that Init
            // creates.
            escortAIMachine.Init(actor);
            SetActive(true);
        }
        #endregion

        #region 实现父类功能
        public override void OnProcess()
        {
            escortAIMachine.Update();
        }

        //激活和禁用处理
        public void SetActive(bool isActive)
        {
            escortAIMachine.SetActive(isActive);
        }

        public override void OnDestroy()
        {
        }

        #endregion
    }
}
