/*
 * Statue HUD showing the guild that holds the honour for the actor's camp. Show requests the daily
 * worship view and fills it through SetData, and UILoaded fills it again once the view arrives.
 * The WorshipGuildInfoUpdate notification reaches SetData through its two-argument overload.
 * SetData looks up the camp's record in WorshipManager. Without a record it blanks every text and
 * hides the honour image; with one it writes the guild name, owner name and signature, and shows
 * the image only for a positive ImageId. OnLateProcess keeps the view over the actor's head.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// Statue label showing the guild that holds the honour for this actor's camp. It redraws when
    /// WorshipGuildInfoUpdate is raised.
    /// </summary>
    public class StoneOverHeadComp : HUDUIComp
    {
        /// <summary>
        /// The first constant is the HUD resource ID and the others name elements inside that view.
        /// </summary>
        private const string playerhudID = "daily_worship_view";
        private const string guild_name_txt = "guild_name_txt";
        private const string player_name_txt = "player_name_txt";
        private const string guild_desc_txt = "guild_desc_txt";
        private const string honor_img = "honor_img";

        public StoneOverHeadComp()
        {
            // Registered in the constructor and only removed in OnDestroy, so instances that are
            // never destroyed keep getting WorshipGuildInfoUpdate.
            NotificationManager.Instance.AddListener(ENotificationInfo.WorshipGuildInfoUpdate, SetData, EListenerPriority.Low);
        }

        void UILoaded(string compName, UICompInstance compInstance)
        {
            hudComp = compInstance;
            SetData();
        }
        private void SetData()
        {
            // Notifications that arrive before Show has set the actor do nothing.
            if (actor == null)
                return;
            if (hudComp != null)
            {
                CusProtobuf.PWorshipGuild record = WorshipManager.Instance.GetInfo(actor.ActData.campID);
                if (record == null)
                {
                    hudComp.SetTextByID(guild_name_txt, string.Empty);
                    hudComp.SetTextByID(player_name_txt, string.Empty);
                    hudComp.SetTextByID(guild_desc_txt, string.Empty);
                    hudComp.SetIDActive(honor_img, false);
                }
                else
                {
                    hudComp.SetTextByID(guild_name_txt, record.guildName);
                    hudComp.SetTextByID(player_name_txt, record.ownerInfo.playerName);
                    hudComp.SetTextByID(guild_desc_txt, record.signature);

                    int ImageId = WorshipManager.Instance.GetImageId(actor.ActData.campID);
                    // For example, an ImageId of 0 hides the image and leaves its sprite alone,
                    // while 5 shows it and sets sprite 5.
                    hudComp.SetIDActive(honor_img, ImageId > 0);
                    if(ImageId > 0)
                    {
                        hudComp.SetImageSpriteByID(honor_img, ImageId);
                    }
                }
            }
        }

        /// <summary>
        /// Matches the notification listener signature and ignores both the id and the payload.
        /// </summary>
        private void SetData(int id, object obj)
        {
            SetData();
        }

        public override void Show(Actor actor)
        {
            hudComp = EVVONEX.UI.UICompInstanceManager.Instance.RequestRes(playerhudID, UILoaded, false);
            base.Show(actor);
            string display = actor.ActData.NickName;
            if (display == null)
                display = "--";
            overHeadContent = display;
            // If RequestRes has not yet returned the view, this does nothing and UILoaded fills
            // the texts later.
            SetData();
        }
        public override void OnLateProcess()
        {
            if (actor == null)
                return;

            if (hudComp != null)
            {
                Vector3 temp = actor.Pos + new Vector3(0, actor.ActData.Height, 0);
                Vector3 pos = EVVONEX.UI.HUDManager.Instance.ChangeWorldPosToScreenPos(temp);
                Vector3 pos1 = pos;
                Vector2 pos2 = new Vector2(pos1.x, pos1.y);
                hudComp.SetGOPos(pos2);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Unregisters the overload that the constructor added, so updates stop reaching a
            // destroyed instance.
            NotificationManager.Instance.RemoveListener(ENotificationInfo.WorshipGuildInfoUpdate, SetData);
        }
    }
}
