/*
 * Keeps an actor's data in step with incoming motion commands and simulates buffered movement
 * while the actor has no visible entity. DealCmd first writes position, the dead flag and HP into
 * the Actor through ApplyData, then forwards the same command to the actor's ActorStateControl
 * through ApplyAni. For a Move command it stores the start, target, start time and duration.
 * Update, called each frame, lerps actor.Pos along that path while the entity is absent, and once
 * the entity appears it hands the remaining distance to the state control as a fresh RunToward.
 * entityCreateState records whether the entity was last seen present or absent.
 */
using EVVONEX.Core;


namespace EVVONEX.Core
{
    public class ActorSimDealer
    {
        /// <summary>
        /// Actor whose position, dead flag and HP this dealer writes, and whose state control
        /// receives each command.
        /// </summary>
        Actor actor;

        //BufferData
        UnityEngine.Vector3 targetPos;
        /// <summary>
        /// Start of the buffered move. If startPos, targetPos or startTime is zero, there is no
        /// buffered move.
        /// </summary>
        UnityEngine.Vector3 startPos;
        float startTime;
        /// <summary>
        /// Seconds the buffered move takes, computed as distance divided by actor.Speed.
        /// </summary>
        float lastTime;

        /// <summary>
        /// -1 before Update has seen any entity, 1 after the entity was seen created, 0 after it
        /// was seen gone.
        /// </summary>
        int entityCreateState;

        public ActorSimDealer(Actor actor)
        {
            this.actor = actor;
            targetPos = UnityEngine.Vector3.zero;
            startTime = 0;
            entityCreateState = -1;
        }
        public void DealCmd(IBaseMotionCommand cmd)
        {
            ApplyData(cmd);
            ApplyAni(cmd);
        }

        void ApplyData(IBaseMotionCommand cmd)
        {
            // Every command clears the buffered move first. Hurt, Collect and Story commands
            // change no position here, yet they still cancel any simulated move in progress.
            ResetData();
            if (cmd.baseMotionType == EBaseMotionType.Idle)
            {
                IdleMotionCommand idlecmd = (IdleMotionCommand)cmd;
                actor.Pos = idlecmd.idlePos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.Move)
            {
                MoveMotionCommand movecmd = (MoveMotionCommand)cmd;
                startPos = movecmd.basePos;
                actor.Pos = startPos;
                targetPos = startPos + movecmd.deltaPos;
                startTime = UnityEngine.Time.time;
                float dis = UnityEngine.Vector3.Distance(targetPos, startPos);
                
                // Example: basePos (2,0,0) and deltaPos (6,0,0) give targetPos (8,0,0) and a
                // distance of 6, so a Speed of 3 makes lastTime 2 seconds.
                lastTime = dis / actor.Speed;
            }
            else if (cmd.baseMotionType == EBaseMotionType.Rush)
            {
                RushMotionCommand rushcmd = (RushMotionCommand)cmd;
                actor.Pos = rushcmd.basePos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.SkillIndex)
            {
                SkillIndexMotionCommand msc = (SkillIndexMotionCommand)cmd;
                actor.Pos = msc.startPos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.SkillID)
            {
                SkillIDMotionCommand msc = (SkillIDMotionCommand)cmd;
                actor.Pos = msc.startPos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.Stop)
            {
                StopMotionCommand stopcmd = (StopMotionCommand)cmd;
                actor.Pos = stopcmd.idlePos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.Die)
            {
                DieMotionCommand diecmd = (DieMotionCommand)cmd;
                actor.IsDead = true;
                actor.ActData.HP = 0;
                actor.Pos = diecmd.pos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.Relive)
            {
                ReliveMotionCommand rc = (ReliveMotionCommand)cmd;
                actor.IsDead = false;
                actor.Pos = rc.basePos;
            }
            else if (cmd.baseMotionType == EBaseMotionType.Teleport)
            {
                TeleportMotionCommand tc = (TeleportMotionCommand)cmd;
                actor.Pos = tc.idlePos;
            }
        }

        void ApplyAni(IBaseMotionCommand cmd)
        {
            ActorStateControl statecontrol = actor.ActStateControl;
            // Without a state control only ApplyData's effects land, and the animation side of the
            // command is dropped.
            if (statecontrol != null)
            {
                if (cmd.baseMotionType == EBaseMotionType.Idle)
                {
                    IdleMotionCommand idlecmd = (IdleMotionCommand)cmd;
                    statecontrol.Idle(idlecmd);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Move)
                {
                    MoveMotionCommand movecmd = (MoveMotionCommand)cmd;
                    statecontrol.RunToward(movecmd);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Rush)
                {
                    RushMotionCommand rushcmd = (RushMotionCommand)cmd;
                    statecontrol.RushToward(rushcmd);
                }
                else if (cmd.baseMotionType == EBaseMotionType.SkillIndex)
                {
                    SkillIndexMotionCommand msc = (SkillIndexMotionCommand)cmd;
                    statecontrol.UseSkill(msc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.SkillID)
                {
                    SkillIDMotionCommand msc = (SkillIDMotionCommand)cmd;
                    statecontrol.UseSkill(msc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Stop)
                {
                    StopMotionCommand msc = (StopMotionCommand)cmd;
                    statecontrol.ForceStop(msc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Die)
                {
                    // Die and Relive repeat the dead flag writes already made in ApplyData.
                    actor.IsDead = true;
                    actor.ActData.HP = 0;
                    DieMotionCommand die = (DieMotionCommand)cmd;
                    statecontrol.DieCommand(die);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Relive)
                {
                    ReliveMotionCommand rc = (ReliveMotionCommand)cmd;
                    actor.IsDead = false;
                    statecontrol.Relive(rc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Hurt)
                {
                    HurtMotionCommand hc = (HurtMotionCommand)cmd;
                    statecontrol.OnHurt(hc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Teleport)
                {
                    TeleportMotionCommand tc = (TeleportMotionCommand)cmd;
                    statecontrol.Teleport(tc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Collect)
                {
                    CollectMotionCommand cc = (CollectMotionCommand)cmd;
                    statecontrol.Collect(cc);
                }
                else if (cmd.baseMotionType == EBaseMotionType.Story)
                {
                    StoryMotionCommand sc = (StoryMotionCommand)cmd;
                    statecontrol.DoStroyAction(sc);
                }
            }
        }

        public void Update()
        {
            // From the initial or absent state, the first frame the entity exists triggers
            // OnEntityCreate and returns, so there is no simulation that frame.
            if (entityCreateState == -1 || entityCreateState == 0)
            {
                if (actor.IsEntityCreated)
                {
                    OnEntityCreate();
                    return;
                }
            }
            else if (entityCreateState == -1 || entityCreateState == 1)
            {
                // This branch only runs when the state is 1, because -1 is taken by the first
                // condition; losing the entity moves the state to 0.
                if (!actor.IsEntityCreated)
                {
                    OnEntityDisapear();
                }
            }
            // Runs every frame except the one where the entity appears, and only moves the actor
            // while the state is 0 or -1.
            UpdateOnEntityDisapear();
        }

        void OnEntityCreate()
        {
            entityCreateState = 1;
            // If any of the three values is still zero, there is no move to continue, so a move
            // whose start or target is exactly the origin counts as none.
            if (startTime == 0 || startPos==UnityEngine.Vector3.zero || targetPos==UnityEngine.Vector3.zero)
            {
                return;
            }
            MoveMotionCommand movecmd = new MoveMotionCommand();
            // The new move starts from the simulated position, so the entity picks up where the
            // lerp left off. For example, start (2,0,0), target (8,0,0) and actor.Pos (5,0,0) give
            // a deltaPos of (3,0,0).
            movecmd.basePos = actor.Pos;
            movecmd.deltaPos = targetPos - movecmd.basePos;
            ActorStateControl statecontrol = actor.ActStateControl;
            statecontrol.RunToward(movecmd);
        }

        void OnEntityDisapear()
        {
            entityCreateState = 0;
        }

        void UpdateOnEntityDisapear()
        {
            if (entityCreateState == 0 || entityCreateState == -1)
            {
                if (startTime == 0 || startPos == UnityEngine.Vector3.zero || targetPos == UnityEngine.Vector3.zero)
                {
                    return;
                }
                // Example: startTime 10, lastTime 2 and Time.time 11 give percent 0.5, which
                // places the actor halfway between startPos and targetPos.
                float deltaTime = UnityEngine.Time.time - startTime;
                float percent = deltaTime / lastTime;

                // Past the end the actor is pinned to targetPos and the buffer is cleared, so
                // later frames return at the zero check above.
                if (percent > 1)
                {
                    percent = 1;
                    ResetData();
                }

                UnityEngine.Vector3 pos = UnityEngine.Vector3.Lerp(startPos, targetPos, percent);
                actor.Pos = pos;
            }
        }

        /// <summary>
        /// Resets to the zero values that OnEntityCreate and UpdateOnEntityDisapear read as no
        /// buffered move.
        /// </summary>
        void ResetData()
        {
            startTime = 0;
            lastTime = 0;
            startPos = UnityEngine.Vector3.zero;
            targetPos = UnityEngine.Vector3.zero;
        }
    }


}
