/*
 * Plays story motions for an NPC: a click story after OnClick flags a click, and a close story
 * each time the local player comes within a configured radius. OnProcess checks clicks first and
 * skips the proximity check in any frame where a click story was queued. Both story IDs come from
 * the NPC table entry for the actor's type ID.
 */
using EVVONEX.Net;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class NPCAIAgent : AIAgent
    {
        private Actor npc;
        private ActorStateControl actorStateControl;

        /// <summary>
        /// Story group IDs from the NPC table; they stay 0 when the NPC has no table entry.
        /// </summary>
        private uint toPlayIDOnGetClose;
        private uint toPlayIDOnGetClick;
        private const int actionDisID = 40002;
        /// <summary>
        /// The radius is read from constant actionDisID only when a close story exists. If the text
        /// does not parse, or there is no close story, it stays 0 and proximity handling is off.
        /// </summary>
        private float aeraDis;
        // -1:waitToActive, 0:normalState, 1:actionState
        private int closeState;
        // -1:waitToPlay, 0:normalState, 1:clickState
        private int clickState;
        private bool toClickDirty;

        public NPCAIAgent(Actor actor)
        {
            // -1 lets the first proximity check record a real state at once: in range plays the
            // story, and out of range just records 0.
            closeState = -1;
            clickState = -1;
            toClickDirty = false;
            npc = actor;
            actorStateControl = npc.ActStateControl;
            int npcID = npc.TypeID;
            CusProtobuf.NpcECont npcData = NPCTable.GetNPCByID((uint)npcID);
            if (npcData != null)
            {
                toPlayIDOnGetClose = npcData.close;
                toPlayIDOnGetClick = npcData.click;
                if (toPlayIDOnGetClose > 0)
                {
                    string aeraDISStr = ConstTable.GetContentByID(actionDisID);
                    float.TryParse(aeraDISStr, out aeraDis);
                }
            }
        }

        public void OnClick()
        {
            // Only sets a flag that the next OnProcess consumes, so several clicks between ticks
            // queue a single story.
            toClickDirty = true;
        }

        public override void OnProcess()
        {
            bool hasClicked = UpdateOnClick();
            if(!hasClicked)
                UpdateOnGetClose();
        }

        /// <summary>
        /// if the npc is stroy npc
        /// </summary>
        bool UpdateOnClick()
        {
            // Once clickState is 0, clicks are ignored. Nothing shown here sets clickState to 0,
            // so clicks keep firing with the configured click story.
            if(clickState == 0)
            {
                return false;
            }
            if (toClickDirty)
            {
                // toPlayIDOnGetClick is passed as the story group.
                ToPlayStroy((int)toPlayIDOnGetClick);
                toClickDirty = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// if the npc is animation npc
        /// </summary>
        bool UpdateOnGetClose()
        {
            if (aeraDis == 0)
                return false;
            Actor targetActor = null;
            // A negative radius leaves targetActor null, which turns proximity handling off.
            if(aeraDis > 0)
            {
                targetActor = ActorManager.Instance.Player;
            }
            if (targetActor == null)
                return false;
            Vector3 targetPos = targetActor.Pos;
            Vector3 npcPos = npc.Pos;
            float dis = Vector3.Distance(targetPos, npcPos);
            if(dis < aeraDis)
            {
                // Entering the radius from -1 or 0 queues the story once and moves to 1; staying
                // inside while at 1 does nothing.
                if(closeState == -1 || closeState == 0)
                {
                    ActiveCloseState();
                    return true;
                }
            }
            if(dis >= aeraDis)
            {
                // Leaving the radius from -1 or 1 moves to 0 without playing anything, which
                // re-arms the next entry.
                if(closeState == -1 || closeState == 1)
                {
                    DeActiveCloseState();
                    return true;
                }
            }
            return false;
        }

        private void ActiveCloseState()
        {
            // Every entry plays the configured close story.
            ToPlayStroy((int)toPlayIDOnGetClose);
            closeState = 1;
        }

        private void DeActiveCloseState()
        {
            closeState = 0;
        }

        private void ToPlayStroy(int stateID)
        {
            StoryMotionCommand cmd;
            cmd = new StoryMotionCommand();
            cmd.groupID = stateID;
            cmd.pos = npc.Pos;
            npc.EnqueueCommand(cmd);
        }
    }
}
