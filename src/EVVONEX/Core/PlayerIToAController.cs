/*
 * Singleton that routes player input events from sources such as KeyboardInput and MouseInput to
 * the handler for the current EPlayerInputModel. ChangeModel swaps handlers, ending the old one
 * and starting the new, and builds the handler table on its first call. Until then, each
 * forwarding method does nothing and the bool ones return false. Destory drops the table, so the
 * next ChangeModel builds fresh handler instances, and the player's dizziness keeps input locked
 * in the Disable model.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    /// <summary>
    /// 从 输入 到 行为的管理类
    /// </summary>
    public class PlayerIToAController
    {
        private static PlayerIToAController _instance;



        /// <summary>
        /// Index into input2ActionArray used by every forwarding method; it is set at the end of
        /// each ChangeModel.
        /// </summary>
        EPlayerInputModel currentPlayerInputModel;
        /// <summary>
        /// The last model that was left, unless that model was Disable, so leaving the frozen
        /// handler never overwrites it.
        /// </summary>
        EPlayerInputModel lastInputModel;
        /// <summary>
        /// Same handler as input2ActionArray[currentPlayerInputModel] once ChangeModel has run;
        /// ChangeModel reads its model to decide whether to end it.
        /// </summary>
        AbstractInput2Action currentInput2Action;
        /// <summary>
        /// One handler per model, indexed by the model's int value; the table has three slots and
        /// Init fills two, so the forwarding methods check the looked-up slot for null.
        /// </summary>
        AbstractInput2Action[] input2ActionArray;


        public PlayerIToAController()
        {

        }

        public static PlayerIToAController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PlayerIToAController();

                }
                return _instance;
            }
        }

        public EPlayerInputModel CurrentPlayerInputModel
        {
            get
            {
                return currentPlayerInputModel;
            }
        }


        public EPlayerInputModel LastInputModel
        {
            get { return lastInputModel; }
            private set { lastInputModel = value; }
        }


        public Vector3 JoyStrickInWorldDir
        {
            get
            {
                return currentInput2Action.JoyStrickInWorldDir;
            }
        }

        public void ChangeModel(EPlayerInputModel toChangeModel)
        {
            if (currentInput2Action != null)
            {
                // While the player is dizzy and input is already disabled, every model change is
                // refused, so input stays frozen until the dizziness ends and ChangeModel is
                // called again.
                if (CheckIfPlayerDizzy() && currentInput2Action.TheInputModel == EPlayerInputModel.Disable)
                {
                    return;
                }

                // Asking for the model that is already active skips EndState but still reaches
                // StartState below, so the handler is restarted without being ended.
                if (toChangeModel != currentInput2Action.TheInputModel)
                {
                    if (currentInput2Action.TheInputModel != EPlayerInputModel.Disable)
                    {
                        LastInputModel = currentInput2Action.TheInputModel;
                    }
                    currentInput2Action.EndState();
                }
            }

            // Lazy creation: the first ChangeModel call, or the first one after Destory, builds
            // the handlers.
            if (input2ActionArray == null)
            {
                Init();
            }
            currentInput2Action = input2ActionArray[(int)toChangeModel];
            currentInput2Action.StartState();
            currentPlayerInputModel = toChangeModel;
        }

        /// <summary>
        /// Re-enters the online model only when it is already active; since the model is unchanged,
        /// only its StartState runs again, with no EndState.
        /// </summary>
        public void OnPlayerEntityCreate()
        {
            if (currentInput2Action.TheInputModel == EPlayerInputModel.OnLineBattle)
            ChangeModel(EPlayerInputModel.OnLineBattle);
        }

        /// <summary>
        /// True only when a player exists and its ActorData reports dizzy; having no player counts
        /// as not dizzy.
        /// </summary>
        bool CheckIfPlayerDizzy()
        {
            Actor player = ActorManager.Instance.Player;

            if (player != null)
            {
                ActorData ad = player.ActData;

                if ( ad.IsDizzy)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs BattleTargetManager's per-frame update and does not touch the input handlers.
        /// </summary>
        public void PlayerAIPerFrame()
        {
            BattleTargetManager.Instance.Update();
        }

        private void Init()
        {
            input2ActionArray = new AbstractInput2Action[3];

            OLPlayerIToA olPlayerIToA = new OLPlayerIToA();
            input2ActionArray[(int)EPlayerInputModel.OnLineBattle] = olPlayerIToA;

            FRZPlayerIToA frzPlayerInputController = new FRZPlayerIToA();
            input2ActionArray[(int)EPlayerInputModel.Disable] = frzPlayerInputController;

        }


        /// <summary>
        /// After this, the forwarding methods do nothing until the next ChangeModel rebuilds the
        /// table.
        /// </summary>
        public void Destory()
        {
            input2ActionArray = null;
        }


        /// <summary>
        /// Goes through ChangeModel, so the dizzy lock and the EndState/StartState rules apply; the
        /// target is always OnLineBattle.
        /// </summary>
        public void ChangeToLastModel()
        {
            ChangeModel(EPlayerInputModel.OnLineBattle);
        }


        /// <summary>
        /// Returns false when the table is missing or the current slot has no handler; otherwise
        /// returns the handler's own answer.
        /// </summary>
        public bool PressButtonDown(int index)
        {
            bool rs = false;
            if (input2ActionArray == null)
            {
                return false;
            }

            // The handler is looked up from the table by currentPlayerInputModel on each call
            // rather than kept; the methods below follow the same pattern.
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                rs = curInpu2Action.PressButtonDown(index);
            }
            return rs;
        }

        public void HoldButton(int index, float passTime)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.HoldButton(index, passTime);
            }
        }

        public void ReleaseButtonUp(int index)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.ReleaseButtonUp(index);
            }
        }

        public void PressJoystrick()
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.PressJoystrick();
            }
        }

        public void ReleaseJoystrick()
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.ReleaseJoystrick();
            }
        }

        public void MoveJoystrick(Vector2 dir)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.MoveJoystrick(dir);
            }
        }

        public void ClickGround( Vector3 pos)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.ClickGround(pos);
            }
        }
        public void DoubleClickGround( Vector3 pos)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.DoubleClickGround(pos);
            }
        }

        public void SelectActor( Actor act)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.SelectActor(act);
            }
        }

        /// <summary>
        /// tab键或ui按键
        /// </summary>
        public void TabButtonPress()
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.TabButtonPress();
            }
        }

        public bool AIButtonPress()
        {
            if (input2ActionArray == null)
            {
                return false;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                bool rs = curInpu2Action.AIButtonPress();
                return rs;
            }

            return false;
        }

        /// <summary>
        /// Receives MouseInput's scaled wheel delta (for example 0.5 per notch) and passes it
        /// through unchanged.
        /// </summary>
        public void Zoom(float delta)
        {
            if (input2ActionArray == null)
            {
                return;
            }
            AbstractInput2Action curInpu2Action = input2ActionArray[(int)currentPlayerInputModel];
            if (curInpu2Action != null)
            {
                curInpu2Action.Zoom(delta);
            }
        }
    }
}
