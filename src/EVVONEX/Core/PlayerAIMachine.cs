/*
 * Runs the player's AI as a set of states, indexed by EAIState, that share one AISharedData. Init
 * builds the states and the shared data and must come before any other call. Each Update first
 * reconciles the attack type with the AI switch and interruption, and refreshes the patrol
 * position while auto-fighting. It then asks the current state's JudgeCondition for the next
 * state, switches if the answer differs, and runs DoInState. Callers push input through
 * OnPressSkillButton, TryChangeToPickState, SetAIActive and the skill and callback setters.
 */
using CusProtobuf;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PlayerAIMachine
    {
        private BaseAIState[] allStates;

        //current state
        private BaseAIState curState;

        private AISharedData sharedData;

        public PlayerAIMachine()
        {

        }

        public EAIState CurrentState
        {
            get
            {
                if (curState != null)
                {
                    return curState.CurrentState;
                }
                // Max stands for having no current state, as before the first ChangeState.
                return EAIState.Max;
            }
        }

        public void Init(Actor player)
        {
            sharedData = new AISharedData();
            sharedData.player = player;
            int count = (int)EAIState.Max;
            // Every index below Max must get a state here, since the loop below calls Init on each
            // slot.
            allStates = new BaseAIState[count];
            allStates[(int)EAIState.Idle] = new PlayerAIIdleState();
            allStates[(int)EAIState.Move] = new PlayerAIMoveState();
            allStates[(int)EAIState.Attack] = new PlayerAISkillState();
            allStates[(int)EAIState.Rush] = new PlayerAIRushState();
            allStates[(int)EAIState.Pick] = new PlayerAIPickState();
            //initialize every state
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState state = allStates[i];
                state.Init(sharedData);
            }
        }

        /// <summary>
        /// Switching the AI on or off restarts from Idle. Turning it on takes the patrol target
        /// from JumpPointManager, and turning it off clears it.
        /// </summary>
        public void SetAIActive(bool active)
        {
            if(sharedData != null)
            {
                sharedData.isAIActive = active;
                if(active)
                {
                    sharedData.curAttackType = AISharedData.EAttackType.AIFight;
                    sharedData.navTaskPos = JumpPointManager.Instance.GetToDoPos();
                }
                else
                {
                    sharedData.curAttackType = AISharedData.EAttackType.None;
                    sharedData.navTaskPos = Vector3.zero;
                }
                ChangeState(EAIState.Idle);
            }
        }

        public uint SkillTarget
        {
            get
            {
                if(sharedData != null)
                {
                    return sharedData.targetID;
                }
                return 0;
            }
        }

        public void AddWayPoint(Vector3 point)
        {
            sharedData.navTaskPos = point;
        }

        /// <summary>
        /// Index 0 is the basic attack. Any other value is treated as a skill ID and goes ahead
        /// only when its cooldown is ready in skillCost, which SetSkillCost must have supplied. The
        /// result is the Attack state's StartState answer, or false when the skill is not ready.
        /// </summary>
        public bool OnPressSkillButton(int pressIndex)
        {
            // A target is settled first, so the Attack state starts with targetID set whenever one
            // is available.
            FindATargetIfHasNoManualTarget();
            if (pressIndex == 0)
            {
                sharedData.curAttackType = AISharedData.EAttackType.ManualAtk_Step1;
                bool changeResult = ChangeState(EAIState.Attack);
                return changeResult;
            }
            else
            {
                bool isCDEnougth = sharedData.skillCost.IsCDEnougth(pressIndex);
                if (isCDEnougth)
                {
                    sharedData.pressSkillID = pressIndex;
                    sharedData.curAttackType = AISharedData.EAttackType.ManualSkill;
                    bool changeResult = ChangeState(EAIState.Attack);
                    return changeResult;
                }
            }
            return false;
        }

        /// <summary>
        /// Only a manual attack type is cleared, together with the target and the manager's hand
        /// selection; AIFight and None are left as they are.
        /// </summary>
        public void ClearTargetIfUnderManualState()
        {
            if (sharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step1
                || sharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step2
                || sharedData.curAttackType == AISharedData.EAttackType.ManualSkill)
            {
                sharedData.curAttackType = AISharedData.EAttackType.None;
                sharedData.targetID = 0;
                BattleTargetManager.Instance.HandSelectLockedTarget(null);
            }
        }

        /// <summary>
        /// Ignores the request when already picking, or when moving with a pick position already
        /// set, so a pick trip in progress is not restarted.
        /// </summary>
        public void TryChangeToPickState()
        {
            int pickID = (int)EAIState.Pick;
            if(curState != null)
            {
                if(curState.CurrentState == EAIState.Pick)
                {
                    return;
                }
                else if(curState.CurrentState == EAIState.Move && sharedData.pickPos != Vector3.zero)
                {
                    return;
                }
            }
            ChangeState(EAIState.Pick);
        }

        public void AiTriggerSkill(int groupIndex, int skillIndex)
        {
            if (allStates != null)
            {
                // Relies on the Attack slot holding a PlayerAISkillState, as Init sets it.
                PlayerAISkillState targetState = allStates[(int)EAIState.Attack] as PlayerAISkillState;
                targetState.UseSkill(groupIndex, skillIndex);
            }
        }

        /// <summary>
        /// Drops a stale manual target, and if none remains, lets BattleTargetManager choose a
        /// locked target and promotes it to the hand-selected target. targetID mirrors that choice,
        /// or is 0 when there is none.
        /// </summary>
        private void FindATargetIfHasNoManualTarget()
        {
            Actor targetActor = BattleTargetManager.Instance.GetManualTarget;
            if(!IsManualTargetStillWork(targetActor))
            {
                BattleTargetManager.Instance.HandSelectLockedTarget(null);
                sharedData.targetID = 0;
            }
            if (BattleTargetManager.Instance.GetManualTarget == null)
            {
                BattleTargetManager.Instance.SetLocketTarget();
                Actor toLockedTarget = BattleTargetManager.Instance.LockedTarget;
                BattleTargetManager.Instance.HandSelectLockedTarget(toLockedTarget);
                if (toLockedTarget != null)
                {
                    sharedData.targetID = toLockedTarget.GUID;
                }
                else
                {
                    sharedData.targetID = 0;
                }
            }
        }

        /// <summary>
        /// A target stops counting when it is null, dead or destroyed, when there is no player, or
        /// when it is farther from the player than Config.playerAutoFindTargetDis.
        /// </summary>
        private bool IsManualTargetStillWork(Actor target)
        {
            if(target == null)
            {
                return false;
            }
            if(target.IsDead)
            {
                return false;
            }
            uint id = target.GUID;
            if(target.IsDestroy)
            {
                target = null;
            }
            if(target == null)
            {
                return false;
            }
            Actor player = ActorManager.Instance.Player;
            if(player == null)
            {
                return false;
            }
            float dis = Vector3.Distance(player.Pos, target.Pos);
            if(dis > Config.playerAutoFindTargetDis)
            {
                return false;
            }
            return true;
        }

        private bool ChangeState(EAIState state)
        {
            // EndState runs only when leaving a different state, but StartState runs every time,
            // so asking for the current state restarts it without ending it.
            bool isSame = IsStateTheSame(state);
            if (!isSame)
            {
                if (curState != null)
                {
                    curState.EndState();
                }
            }
            int index = (int)state;
            curState = allStates[index];
            bool changeResult = curState.StartState();
            return changeResult;
        }

        /// <summary>
        /// Having no current state counts as different.
        /// </summary>
        private bool IsStateTheSame(EAIState state)
        {
            bool isSame = true;
            if (curState != null)
            {
                EAIState curstate = curState.CurrentState;
                if (state != curstate)
                {
                    isSame = false;
                }
            }
            else
            {
                isSame = false;
            }
            return isSame;
        }

        public void Enable()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState state = allStates[i];
                state.Enable();
            }
        }

        /// <summary>
        /// Unlike Reset, this calls each state's Disable; both then clear the shared data.
        /// </summary>
        public void Disable()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState state = allStates[i];
                state.Disable();
            }
            ResetShareData();
        }

        private void ResetShareData()
        {
            sharedData.Reset();
        }

        public void Reset()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState state = allStates[i];
                state.Reset();
            }
            ResetShareData();
        }

        /// <summary>
        /// Resets every state but keeps targetID, so a manual skill aims at the target chosen just
        /// before.
        /// </summary>
        public void OnBeforeManualSkill()
        {
            for (int i = 0; i < allStates.Length; i++)
            {
                BaseAIState state = allStates[i];
                state.Reset();
            }
            sharedData.OnResetBeforeManualUseSkill();
        }

        public void Update(bool isAIActive, bool isBeInterrupt)
        {
            //update data
            if (sharedData.curAttackType == AISharedData.EAttackType.AIFight)
            {
                // An auto fight falls back to None when the AI is switched off; the next branch
                // does the reverse.
                if (!isAIActive)
                {
                    sharedData.curAttackType = AISharedData.EAttackType.None;
                }
            }
            else if (sharedData.curAttackType == AISharedData.EAttackType.None)
            {
                if (isAIActive)
                {
                    sharedData.curAttackType = AISharedData.EAttackType.AIFight;
                }
            }
            else if (sharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step1
                || sharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step2
                || sharedData.curAttackType == AISharedData.EAttackType.ManualSkill)
            {
                // While a manual attack is interrupted, the whole frame is skipped, including the
                // patrol update, the judging and DoInState.
                if (isBeInterrupt)
                {
                    return;
                }
                // A manual attack whose target is gone hands over to the AI when the AI is on;
                // with the AI off it stays manual.
                if (sharedData.targetID == 0 && isAIActive)
                {
                    sharedData.curAttackType = AISharedData.EAttackType.AIFight;
                }
            }

            //update patrol pos
            if (sharedData != null && sharedData.curAttackType == AISharedData.EAttackType.AIFight && !isBeInterrupt)
            {
                // The patrol target is refreshed every frame while auto-fighting.
                sharedData.navTaskPos = JumpPointManager.Instance.GetToDoPos();
            }

            if (curState == null)
            {
                return;
            }

            //get new state fir current data
            int judgeResult = curState.JudgeCondition();
            //if the judgeResult is different from current state's state, change state
            if (judgeResult != (int)curState.CurrentState)
            {
                // Example: in Attack, if JudgeCondition returns Move, Attack ends and Move starts,
                // and Move's DoInState runs in the same frame.
                ChangeState((EAIState)judgeResult);
            }

            //execute current states
            if (curState != null)
            {
                curState.DoInState();
            }
        }

        public void SetAISkillArray(List<int> allSkillOnActor)
        {
            if (sharedData != null)
            {
                // Stores the list itself, so later changes to it are visible through sharedData.
                sharedData.allSkillIDsOnActor = allSkillOnActor;
            }
        }

        public void SetSkillCost(SkillCost skillCost)
        {
            if (sharedData != null)
            {
                sharedData.skillCost = skillCost;
            }
        }

        /// <summary>
        /// This and the two setters below dereference sharedData, so Init must have run first.
        /// </summary>
        public void SetSkillCallback(BaseDelegate<int, int> useSkillCallback)
        {
            sharedData.useSkillCallback = useSkillCallback;
        }

        public void SetMoveCallback(BaseDelegate<Vector3, Vector3> moveCallback)
        {
            sharedData.moveCallback = moveCallback;
        }

        public void SetRushCallback(BaseDelegate<Vector3, Vector3> rushCallback)
        {
            sharedData.rushCallback = rushCallback;
        }
    }
}
