/*
 * Overhead name label for item actors. Show requests the player HUD and builds a colour-tagged
 * rich-text name. It writes the name at once if the HUD is ready, or later through UILoaded and
 * SetData. OnLateProcess moves only the text element to the actor's projected head position each
 * frame.
 */
using UnityEngine;
using System;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class ItemOverHeadComp : HUDUIComp
    {
        private const string textID = "playerhudtext";
        private const string playerhudID = "playerhud";

        public ItemOverHeadComp()
        {

        }

        void UILoaded(string compName, UICompInstance compInstance)
        {
            hudComp = compInstance;
            SetData();
        }
        private void SetData()
        {
            if (!string.IsNullOrEmpty(overHeadContent) && hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
            }
        }

        public override void Show(Actor actor)
        {
            hudComp = EVVONEX.UI.UICompInstanceManager.Instance.RequestRes(playerhudID, UILoaded, false);
            base.Show(actor);
            string display = actor.ActData.NickName;
            if (display == null)
                display = "--";
            // Only OnLineItemData supplies a colour; any other data type keeps the fixed one.
            OnLineItemData data = actor.ActData as OnLineItemData;
            string textInfo = "#fcf7f6";
            if (data != null)
            {
                textInfo = data.GetTextColor();
            }
            // For example, the name "Sword" becomes "<color=#fcf7f6>Sword</color>", and a null
            // nickname shows as "--".
            overHeadContent = String.Format("<color={0}>{1}</color>", textInfo, display);
            if (hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
            }
        }
        public override void OnLateProcess()
        {
            if (actor == null)
                return;
            // The head point is the actor position raised by its data Height, projected to screen
            // space by HUDManager.
            Vector3 temp = actor.Pos + new Vector3(0, actor.ActData.Height, 0);
            Vector3 pos = EVVONEX.UI.HUDManager.Instance.ChangeWorldPosToScreenPos(temp);
            Vector3 pos1 = pos;
            if (hudComp != null)
            {
                Vector2 pos2 = new Vector2(pos1.x, pos1.y);
                // This positions the text element by its ID, not the whole HUD GameObject.
                hudComp.SetPosByID(textID, pos2);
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
