/*
 * Overhead name and quest-state icon for NPCs. Show reads the npcID from NPCData and requests the
 * NPC HUD. Each OnLateProcess asks TaskManager about that NPC's tasks, maps the answer to a state
 * and repaints only when the state changes. SetData writes the name and then, by state, either
 * enables the icon with a sprite ID at native size or disables it. None leaves the icon untouched.
 * UILoaded resets the state to None, and the check never yields None, so the first check after
 * loading always repaints.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class NPCOverHeadComp : HUDUIComp
    {
        private const string textID = "npcname";
        private const string imgID = "npcstate";
        private const string playerhudID = "npchud";

        /// <summary>
        /// Sprite IDs for the three icon states, passed to SetImageSpriteByID.
        /// </summary>
        private const int canPickID = 1500010;
        private const int canSendID = 1500011;
        private const int processID = 1500012;
        private int npcID;
        public enum ENPCOverheadState
        {
            None,
            CanPick,
            Processing,
            CanSend,
            Hide,
        }
        /// <summary>
        /// Starts as None, the enum default, and UILoaded sets it back to None.
        /// </summary>
        ENPCOverheadState currentState;

        public NPCOverHeadComp()
        {

        }
        void UILoaded(string compName, UICompInstance compInstance)
        {
            currentState = ENPCOverheadState.None;
            hudComp = compInstance;
            SetData();
        }
        private void SetData()
        {
            if (hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
                switch (currentState)
                {
                    case ENPCOverheadState.CanPick:
                        hudComp.SetIDActive(imgID, true);
                        hudComp.SetImageSpriteByID(imgID, canPickID);
                        hudComp.SetNativeSize(imgID);
                        break;
                    case ENPCOverheadState.CanSend:
                        hudComp.SetIDActive(imgID, true);
                        hudComp.SetImageSpriteByID(imgID, canSendID);
                        hudComp.SetNativeSize(imgID);
                        break;
                    case ENPCOverheadState.Processing:
                        hudComp.SetIDActive(imgID, true);
                        hudComp.SetImageSpriteByID(imgID, processID);
                        hudComp.SetNativeSize(imgID);
                        break;
                    case ENPCOverheadState.Hide:
                        hudComp.SetIDActive(imgID, false);
                        break;
                }
            }
        }
        public override void Show(Actor actor)
        {
            // The cast needs NPCData; any other data type throws InvalidCastException.
            NPCData data = (NPCData)actor.ActData;
            npcID = (int)data.npcID;
            hudComp = EVVONEX.UI.UICompInstanceManager.Instance.RequestRes(playerhudID, UILoaded, false);
            base.Show(actor);
            string display = actor.ActData.NickName;
            if (display == null)
                display = "--";
            overHeadContent = display;
            if (hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
            }
        }
        public override void OnLateProcess()
        {
            if (actor == null)
                return;

            // This runs every frame even before the HUD loads. In that case SetData does nothing
            // while the state is still recorded, and UILoaded's reset to None forces a repaint
            // afterwards.
            CheckNpcState();

            if (hudComp != null)
            {
                Vector3 temp = actor.Pos + new Vector3(0, actor.ActData.Height, 0);
                Vector3 pos = EVVONEX.UI.HUDManager.Instance.ChangeWorldPosToScreenPos(temp);
                Vector3 pos1 = pos;
                Vector2 pos2 = new Vector2(pos1.x, pos1.y);
                hudComp.SetGOPos(pos2);
            }
        }

        private void CheckNpcState()
        {
            ENPCOverheadState oldState = currentState;
            // The first match wins. For example, an NPC with both an acceptable and a finished
            // task shows CanPick.
            if (TaskManager.Instance.IsNPCGotAcceptableTask(npcID))
            {
                currentState = ENPCOverheadState.CanPick;
            }
            else if (TaskManager.Instance.IsNPCGotProcessingTask(npcID))
            {
                currentState = ENPCOverheadState.Processing;
            }
            else if (TaskManager.Instance.IsNPCGotFinishedTask(npcID))
            {
                currentState = ENPCOverheadState.CanSend;
            }
            else
            {
                currentState = ENPCOverheadState.Hide;
            }
            // Repaints only on change, so a steady state costs only the three TaskManager queries
            // per frame.
            if (oldState != currentState)
            {
                SetData();
            }
        }
        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
