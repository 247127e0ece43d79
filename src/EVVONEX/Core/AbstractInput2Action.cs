/*
 * Base for the handlers that turn player input into actions, one per EPlayerInputModel. A
 * controller calls StartState when a handler becomes active and EndState when it is left. In
 * between, it forwards button, joystick, ground-click, actor-selection, tab, AI-button and zoom
 * events to the handler.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public abstract class AbstractInput2Action
    {


        protected EPlayerInputModel playerInputModel;
        /// <summary>
        /// Set by FindPlayer; while it is null, both helper properties below return null.
        /// </summary>
        protected Actor player;

        protected Vector3 joyStrickInWorldDir;
        public abstract void StartState();
        public abstract void EndState();



        public EPlayerInputModel TheInputModel
        {
            get { return playerInputModel; }
        }



        public abstract bool PressButtonDown(int index);

        public abstract void HoldButton(int index, float passTime);

        public abstract void ReleaseButtonUp(int index);


        public abstract void PressJoystrick();
        public abstract void ReleaseJoystrick();
        public abstract void MoveJoystrick(Vector2 dir);


        /// <summary>
        /// The as-cast yields null when the player's agent is not a PlayerAIAgent, so callers must
        /// check for null even when a player is set.
        /// </summary>
        protected PlayerAIAgent aiAgent
        {
            get
            {
                if (player == null)
                {
                    return null;
                }
                else
                {
                    PlayerAIAgent rs = player.aiAgent as PlayerAIAgent;
                    return rs;
                }
            }
        }
        protected ActorStateControl actorStateControl
        {
            get
            {
                if (player == null)
                {
                    return null;
                }
                else
                {
                    ActorStateControl rs = player.ActStateControl;
                    return rs;
                }
            }
        }

        public Vector3 JoyStrickInWorldDir
        {
            get
            {
                return joyStrickInWorldDir;
            }
        }

        public abstract void ClickGround(Vector3 groundPos);

        public abstract void DoubleClickGround(Vector3 groundPos);

        public abstract void SelectActor(Actor act);


        public abstract void TabButtonPress();

        public abstract bool AIButtonPress();



        public abstract void Zoom(float delta);

        /// <summary>
        /// Reads the current player from ActorManager on every call, so calling it again (as each
        /// StartState can) picks up a replaced player.
        /// </summary>
        protected void FindPlayer()
        {
            player = ActorManager.Instance.Player;
        }


    }
}
