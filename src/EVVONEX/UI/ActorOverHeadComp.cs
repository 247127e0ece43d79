/*
 * Draws an actor's overhead HUD: a colored name line with an optional title and level icon, plus
 * stacked lines for offline hang-up, marriage partner, guild, server, honor icon and drop
 * ownership, and a timed chat bubble. Show requests the UI instance and runs ShowData, which sets
 * each line's content and visibility and records that visibility per line type. Each frame,
 * OnLateProcess (or OnStroyLateProcess during story playback) projects a point above the actor to
 * screen space. It rebuilds the name text when the red-name state or the title changes. SetPos
 * then stacks the visible lines at growing y offsets from that point, using shared static spacing
 * and view-ID tables. A notification listener redraws everything when the honor display setting
 * changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using EVVONEX.Core;
namespace EVVONEX.UI
{
    /// <summary>
    /// Actor头顶信息显示
    /// </summary>
    public class ActorOverHeadComp : HUDUIComp
    {
        /// <summary>
        /// View IDs looked up in hudComp; textID receives the name text, and playerhudID also names
        /// the resource requested in Show.
        /// </summary>
        const string textID = "playerhudtext";
        const string playerhudID = "playerhud";
        const string ghtextID = "ghtext";

        string drop_1 = "drop_1";
        string drop_2 = "drop_2";
        string drop_3 = "drop_3";
        string txt_hang = "txt_hang";
        string txt_marry = "marry_txt";
        string img_honor = "img_honor";
        string txt_server_name = "txt_server_name";

        string img_bubble = "img_bubble";
        string txt_bubble = "txt_bubble";

        /// <summary>
        /// Last showRedname value seen. Starting at -1 makes the first OnLateProcess see a change
        /// for any state other than -1, so the name is rebuilt then.
        /// </summary>
        int isRedNameState = -1;
        /// <summary>
        /// Built once in the constructor from a localized text entry and placed before the guild
        /// name.
        /// </summary>
        string guildNamePre = null;

        /// <summary>
        /// Raw title used by the last SetBaseName; the per-frame methods compare against it so the
        /// name is rebuilt only when the title changes.
        /// </summary>
        private string lastTitleName;


        const float textSize = 25;
        const float imageSize = 81;
        /// <summary>
        /// Compared against TimeManager.NowTime minus the bubble's CreateTime, so it uses the same
        /// units as those values.
        /// </summary>
        const float bubbleDisappearTime = 3000;
#region NEW OVERHEAD
        /// <summary>
        /// Values 1 to 9 are both the dictionary keys and the bottom-to-top stacking order in
        /// SetPos, which follows the numeric values rather than the order of the Add calls. MAX
        /// only bounds the loops and is never stored as a key.
        /// </summary>
        private enum LineType
        {
            offline = 1,
            name = 2,
            marry = 3,
            guild = 4,
            server = 5,
            honor = 6,
            drop_1 = 7,
            drop_2 = 8,
            drop_3 = 9,
            MAX = 10,
        }
        
        //每一行的间隔
        static Dictionary<LineType, float> lineInterval = null;

        /// <summary>
        /// Static and shared by every instance: maps each line to its view ID in hudComp, filled
        /// once from the first instance's field values.
        /// </summary>
        static Dictionary<LineType, string> lineCompName = null;

        /// <summary>
        /// Per-instance visibility of each line, created lazily by SetLineState and read by SetPos.
        /// </summary>
        Dictionary<LineType, bool> lineShowState = null;

        /// <summary>
        /// Fills the two static tables only while they are null, so later instances reuse them.
        /// Every LineType from offline to drop_3 gets an entry in both, which SetPos relies on when
        /// it indexes them without a key check.
        /// </summary>
        public void initLineData()
        {
            if (lineInterval == null)
            {
                lineInterval = new Dictionary<LineType, float>();
                // Each interval is added before its line is placed, so a value is that line's gap
                // above the previous visible line; drop_3 with 0 lands on the same offset as
                // drop_2.
                lineInterval.Add(LineType.offline, textSize);
                lineInterval.Add(LineType.name, textSize);
                lineInterval.Add(LineType.marry, textSize);
                lineInterval.Add(LineType.guild, textSize);
                lineInterval.Add(LineType.honor, 40);
                lineInterval.Add(LineType.drop_1, 57);
                lineInterval.Add(LineType.drop_2, 35);
                lineInterval.Add(LineType.drop_3, 0);
                lineInterval.Add(LineType.server, textSize);
            }
            if (lineCompName == null)
            {
                lineCompName = new Dictionary<LineType, string>();
                lineCompName.Add(LineType.offline, txt_hang);
                lineCompName.Add(LineType.name, playerhudID);
                lineCompName.Add(LineType.marry, txt_marry);
                lineCompName.Add(LineType.guild, ghtextID);
                lineCompName.Add(LineType.honor, img_honor);
                lineCompName.Add(LineType.drop_1, drop_1);
                lineCompName.Add(LineType.drop_2, drop_2);
                lineCompName.Add(LineType.drop_3, drop_3);
                lineCompName.Add(LineType.server, txt_server_name);
            }
        }

        /// <summary>
        /// On first use, creates entries for all nine line types set to false, so any line ShowData
        /// never sets stays out of the stacking.
        /// </summary>
        private void SetLineState(LineType type ,bool show)
        {
            if (lineShowState == null)
            {
                lineShowState = new Dictionary<LineType, bool>();
                for (int i = 1; i < (int)LineType.MAX; i++)
                {
                    lineShowState.Add((LineType)i, false);
                }
            }
            lineShowState[type] = show;
        }
        
        /// <summary>
        /// Walks the line types in numeric order, adding the interval of each visible line to a
        /// running offset. For example, with a scale factor of 1 and only name, guild and honor
        /// visible: name goes to y+25, guild to y+50, honor to y+90. Hidden lines add nothing.
        /// </summary>
        private void SetPos(Vector2 screenPos)
        {
            float len_diff = 0;
            // Without a loaded instance there are no views to place.
            if (hudComp == null)
                return;
            for (int i = 1; i < (int)LineType.MAX; i++)
            {
                var item = (LineType)i;
                float interval = lineInterval[item];
                string compname = lineCompName[item];
                // lineShowState is created only by SetLineState inside ShowData, so ShowData must
                // have run with a loaded hudComp before this point is reached.
                if(lineShowState.ContainsKey(item))
                {
                    bool show = lineShowState[item];
                    if(show)
                    {
                        var comp = hudComp.GetViewByID(compname);
                        // A view not found in the instance is skipped and adds no spacing, so the
                        // next visible line closes the gap.
                        if (comp != null)
                        {
                            // Intervals are in 720-based units; a factor of 1.5 turns the name gap
                            // of 25 into 37.5.
                            interval = interval * UIRoot.ScaleFactorBaseOn720;
                            comp.SetGoPos(new Vector2(screenPos.x, screenPos.y + interval + len_diff));
                            len_diff += interval;
                        }
                    }
                }
            }
        }
#endregion
        /// <summary>
        /// Starts true, so CheckBubble only re-enables the bubble objects after it has hidden them
        /// at least once.
        /// </summary>
        bool isBubbleShowing = true;
        public  ActorOverHeadComp()
        {
            guildNamePre = string.Format("[{0}]", TextTable.GetTextByID(7032));
            initLineData();
            // The listener redraws through ShowData using the stored actor. OnDestroy removes it
            // again, so OnDestroy must run for every instance.
            NotificationManager.Instance.AddListener(ENotificationInfo.UpdateIfShowHonor, ShowData, EListenerPriority.Low);
        }
        void ShowData (int id , object obj)
        {
            ShowData(actor);
        }
        /// <summary>
        /// The parameter shadows the actor field that the helper methods read. Callers here pass
        /// either the field or the actor that base Show/ResetShow just stored, so both refer to the
        /// same actor. Nothing is drawn until hudComp exists.
        /// </summary>
        void ShowData(EVVONEX.Core.Actor actor = null)
        {
            if (hudComp != null)
            {
                // Content setters run first and return their visibility; the SetLineState calls
                // below then record it for SetPos.
                SetBaseName();
                bool guildshow = SetGuildName(actor.ActData.guildName);
                bool dropshow = ShowDropBelong();
                bool hangshow = ShowOffLineHang();
                bool honorShow = SetHonor(actor);
                bool marryshow = SetMarryPartnerName(actor);
                bool serverShow = SetServerName(actor.ActData.serverName);

                SetLineState(LineType.offline, hangshow);
                // The name line always counts as visible.
                SetLineState(LineType.name, true);
                SetLineState(LineType.marry, marryshow);
                SetLineState(LineType.guild, guildshow);
                SetLineState(LineType.honor, honorShow);
                SetLineState(LineType.server, serverShow);
                // All three drop lines share the single flag from ShowDropBelong.
                SetLineState(LineType.drop_1, dropshow);
                SetLineState(LineType.drop_2, dropshow);
                SetLineState(LineType.drop_3, dropshow);
                CheckBubble();
            }
        }

        public override void Show(EVVONEX.Core.Actor actor)
        {
            base.Show(actor);
            // hudComp is taken from RequestRes's return value. It is set again in UILoaded when
            // that callback fires, which also reapplies the cached overhead text. ShowData below
            // draws only if hudComp is non-null by then.
            hudComp = UI.UICompInstanceManager.Instance.RequestRes(EVVONEX.UI.ActorOverHeadComp.playerhudID, UILoaded, false);
            ShowData(actor);
        }

        /// <summary>
        /// Refreshes the actor and nickname, then redraws into the existing hudComp without
        /// requesting a new instance.
        /// </summary>
        public override void ResetShow(EVVONEX.Core.Actor actor)
        {
            base.ResetShow(actor);
            ShowData(actor);
        }


        #region 显示称号
        /// <summary>
        /// Shows the honor icon for every actor when the title setting is 1, and otherwise only for
        /// the local player's own actor, matched by GUID. The return value mirrors whether the icon
        /// was activated and becomes the honor line's stacking state.
        /// </summary>
        public bool SetHonor(EVVONEX.Core.Actor actor)
        {
            bool isPlayer = GameSetting.GetShowTitle() == 1;
            if (!isPlayer && ActorManager.Instance.Player != null && actor != null)
            {
                isPlayer = ActorManager.Instance.Player.GUID == actor.GUID;
            }

            // An icon id of zero or below means there is no icon to show.
            int iconid = EVVONEX.Core.HonorTable.GetHonorIcon(actor.ActData.honorID);
            if (isPlayer && iconid != 0 && iconid > 0)
            {
                hudComp.SetIDActive(img_honor, true);
                hudComp.SetImageSpriteByID(img_honor, iconid);
            }
            else
            {
                hudComp.SetIDActive(img_honor, false);
            }
            return (iconid > 0 && isPlayer);
        }
        /// <summary>
        /// Hides the bubble once its age reaches bubbleDisappearTime. For example, with CreateTime
        /// 10000, a NowTime of 12500 gives an age of 2500, so the bubble stays; a NowTime of 13000
        /// gives 3000, so it is hidden.
        /// </summary>
        void CheckBubble()
        {
            if (hudComp != null && actor != null && actor.Bubble.IsInited)
            {
                long diff = TimeManager.Instance.NowTime - actor.Bubble.CreateTime;
                if (diff >= bubbleDisappearTime)
                {
                    hudComp.SetIDActive(txt_bubble, false);
                    hudComp.SetIDActive(img_bubble, false);
                    isBubbleShowing = false;
                }
                else
                {
                    // Re-enables both objects whenever the flag records them as hidden.
                    if (!isBubbleShowing)
                    {
                        hudComp.SetIDActive(txt_bubble, true);
                        hudComp.SetIDActive(img_bubble, true);
                    }
                    // Text is rewritten only while the bubble reports itself new, not on every
                    // frame.
                    if (actor.Bubble.IsNew)
                    {
                        hudComp.SetTextByID(txt_bubble, actor.Bubble.Content);
                    }
                }
            }
            else if (hudComp != null)
            {
                // With no actor or an uninitialized bubble, both bubble objects are hidden.
                hudComp.SetIDActive(txt_bubble, false);
                hudComp.SetIDActive(img_bubble, false);
                isBubbleShowing = false;
            }
        }
        public void SetBubble(string content)
        {
        }
        /// <summary>
        /// A positive marryState shows the partner name; zero or a negative value hides the line
        /// and returns false.
        /// </summary>
        public bool SetMarryPartnerName(EVVONEX.Core.Actor actor)
        {
            int marryState = actor.ActData.marryState;
            if (marryState != 0 && marryState > 0)
            {
                string partnerName = actor.ActData.partnerName;
                hudComp.SetIDActive(txt_marry, true);
                hudComp.SetTextByID(txt_marry, partnerName);
  
            }
            else
            {
                hudComp.SetIDActive(txt_marry, false);
            }

            return marryState > 0;
        }
        #endregion
        #region 刷新
        /// <summary>
        /// For example, a prefix "[X]" and the name "Wolves" produce "[X]Wolves". A null or empty
        /// name writes empty text instead of deactivating the view, and the false return keeps that
        /// line out of SetPos's stacking.
        /// </summary>
        private bool SetGuildName(string guildName)
        {
            string showGuild = string.Empty;
            if (!string.IsNullOrEmpty(guildName))
            {
                showGuild = string.Format("{0}{1}", guildNamePre, guildName);
            }
            hudComp.SetTextByID(ghtextID, showGuild);
            return !string.IsNullOrEmpty(guildName);
        }

        private bool SetServerName(string name)
        {
            bool isShow = false;
            // A positive cross-server type always shows the line. Otherwise, serverId 0 or an
            // actor from the same server id hides it, and an actor from any other server shows it.
            if(EVVONEX.Core.CrossManager.Instance.serverType>0)
            {
                isShow = true;
            }
            else if (EVVONEX.Core.CrossManager.Instance.serverId == 0)
            {
                //本服，不显示
                isShow = false;
            }
            else if(EVVONEX.Core.CrossManager.Instance.serverId == actor.ActData.serverId)
            {
                //本服的同僚，不显示
                isShow = false;
            }
            else
            {
                //跨服同僚，显示
                isShow = true;
            }
            string showServerName = string.Empty;
            // The line still counts as shown when name is empty; it then holds empty text but
            // keeps its spacing in SetPos.
            if (isShow && !string.IsNullOrEmpty(name))
            {
                showServerName = string.Format("{0}", name);
            }
            hudComp.SetTextByID(txt_server_name, showServerName);
            return isShow;
        }
        
        /// <summary>
        /// Callback from RequestRes: stores the loaded instance and writes any overhead text built
        /// before it arrived.
        /// </summary>
        void UILoaded(string compName, UICompInstance compInstance)
        {
            hudComp = compInstance;

            SetData();
        }

        void SetData()
        {
            // overHeadContent stays empty until SetBaseName has run with a loaded hudComp, so this
            // may write nothing.
            if (!string.IsNullOrEmpty(overHeadContent) && hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
            }
        }

        private bool ShowDropBelong()
        {
            // A dropOwner of exactly 1 turns on all three drop views together.
            bool isShow = actor.ActData.dropOwner == 1;
            hudComp.SetIDActive(drop_1, isShow);
            hudComp.SetIDActive(drop_2, isShow);
            hudComp.SetIDActive(drop_3, isShow);
            return isShow;
        }

        private bool ShowOffLineHang()
        {
            // A hangup of exactly 1 shows the offline hang-up text.
            bool isShow = actor.ActData.hangup == 1;
            hudComp.SetIDActive(txt_hang, isShow);
            return isShow;
        }
        private void showServerName()
        {
            bool isShow = true;


            hudComp.SetIDActive(txt_server_name, isShow);
        }

        /// <summary>
        /// Red-name state 1 overrides everything. During story playback, the alternate color marks
        /// actors in the marry story; otherwise it marks the player-controlled actor, and all other
        /// actors get "#FFFFFFFF".
        /// </summary>
        string GetTitleColor(EVVONEX.Core.Actor actor)
        {
            if (isRedNameState == 1)
                return "#FF4141";
            if (EVVONEX.Core.StoryManager.Instance.IsPlaying())
            {
                return actor.IsInMarryStory ? "#49FF70FF" : "#FFFFFFFF";
            }
            else
            {
                return actor.IsUnderPlayControl ? "#49FF70FF" : "#FFFFFFFF";
            }
        }

        void OnRedNameStateChange()
        {
            SetBaseName();
        }

        //设置Actor头顶文字，以及头衔图标
        void SetBaseName()
        {
            // Builds the name line from the current color, the title tag, the nickname and the
            // level icon tag, and caches it in overHeadContent.
            if (hudComp != null)
            {
                string titleName = null;
                string titleColor = GetTitleColor(actor);
                if (!string.IsNullOrEmpty(actor.ActData.titleName))
                {
                    titleName = actor.ActData.titleName;
                    // The tag puts the title length plus 9 in three digits and the constant 1 in
                    // two. For example, the title "Hero" becomes "[013#01#Hero#s]".
                    titleName = string.Format("[{0:D3}#{1:D2}#{2}#s]", titleName.Length + 9, 1, titleName);
                }
                else
                {
                    titleName = string.Empty;
                }
                string spriteName = PeakLvlTable.GetPeakLvlIcon(actor.ActData.Level);
                // An empty sprite name means no level icon; it is appended as-is and adds nothing.
                if (spriteName != string.Empty)
                {
                    spriteName = string.Format("[{0:D3}#{1:D2}#{2}#s]", spriteName.Length + 9, 1, spriteName);
                }
                // The result reads <color=C>[title tag]nickname[icon tag]</color>. It is cached so
                // UILoaded can reapply it to a newly loaded instance.
                overHeadContent = string.Format("<color={0}>{1}{2}{3}</color>", titleColor, titleName, nickname, spriteName);
                hudComp.SetTextByID(textID, overHeadContent);
                // The raw title is stored, not the formatted tag, to match the per-frame
                // comparison.
                lastTitleName = actor.ActData.titleName;
            }
        }

        /// <summary>
        /// Runs each frame from HUDManager for shown entries. It anchors at actor.Pos raised by the
        /// actor's height, plus the rider height when the actor is mounted or transformed. For
        /// example, with Height 2 and riderHeight 1, a mounted actor at (10,0,5) anchors at
        /// (10,3,5).
        /// </summary>
        public override void OnLateProcess()
        {
            if (actor == null)
            {
                return;
            }
            float riderH = 0;
            if (actor.IsOnRider || actor.IsInTransState())
            {
                riderH = EVVONEX.Core.Config.riderHeight;
            }
            int redState = actor.ActData.showRedname;
            // The name color depends on the red-name state, so any change triggers a rebuild of
            // the name text.
            if (redState != isRedNameState)
            {
                isRedNameState = redState;
                OnRedNameStateChange();
            }

            float yy = riderH + actor.ActData.Height;
            Vector3 nameWorldPos = actor.Pos + new Vector3(0f, yy, 0f);
            Vector3 screenPos = HUDManager.Instance.ChangeWorldPosToScreenPos(nameWorldPos);
           
            // z holds the viewport depth from the conversion and is dropped so only the 2D screen
            // point is used.
            screenPos.z = 0;

            if (hudComp != null)
            {
                Vector2 aa = new Vector2(screenPos.x, screenPos.y);
                // The root and, through SetPos, each visible line are placed from the same screen
                // point.
                hudComp.SetGOPos(aa);
            }
            string titleName = actor.ActData.titleName;
            // Rebuilds only when the raw title differs from the one used at the last build.
            if(!string.Equals(titleName, lastTitleName))
            {
                SetBaseName();
            }
            SetPos(screenPos);
            CheckBubble();
        }

        //剧情人物角色头顶显示
        public void OnStroyLateProcess(int storyid , int main)
        {
            // Same per-frame steps as OnLateProcess, but the anchor comes from GetActorPos, which
            // adds a horizontal side offset for story scenes.
            if (actor == null)
            {
                return;
            }
            int redState = actor.ActData.showRedname;
            if (redState != isRedNameState)
            {
                isRedNameState = redState;
                OnRedNameStateChange();
            }

            Vector3 nameWorldPos = GetActorPos(storyid, main);
            Vector3 screenPos = HUDManager.Instance.ChangeWorldPosToScreenPos(nameWorldPos);
           
            screenPos.z = 0;

            if (hudComp != null)
            {
                Vector2 aa = new Vector2(screenPos.x, screenPos.y);
                hudComp.SetGOPos(aa);
            }
            string titleName = actor.ActData.titleName;
            if (!string.Equals(titleName, lastTitleName))
            {
                SetBaseName();
            }
            SetPos(screenPos);
            CheckBubble();
        }

        /// <summary>
        /// Anchors at the actor's height plus any rider height, shifted 0.5 along x: main 0 shifts
        /// left, any other value shifts right. For example, an unmounted actor at (10,0,5) with
        /// Height 2 and main 0 gives (9.5,2,5).
        /// </summary>
        public Vector3 GetActorPos(int storyid , int main)
        {
            float riderH = 0;
            if (actor.IsOnRider || actor.IsInTransState())
            {
                riderH = EVVONEX.Core.Config.riderHeight;
            }

            float yy = riderH + actor.ActData.Height;
            Vector3 nameWorldPos;
            if (main == 0)
            {
                nameWorldPos = actor.Pos + new Vector3(-0.5f, yy, 0f);
            }
            else
            {
                nameWorldPos = actor.Pos + new Vector3(0.5f, yy, 0f);

            }
            return nameWorldPos;
        }

        #endregion

        public override void Hide()
        {
            base.Hide();
        }

        #region 生命周期
        /// <summary>
        /// Removing the listener here stops the notification from redrawing a destroyed component.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            EVVONEX.Core.NotificationManager.Instance.RemoveListener(EVVONEX.Core.ENotificationInfo.UpdateIfShowHonor, ShowData);
        }
        #endregion
    }
}
