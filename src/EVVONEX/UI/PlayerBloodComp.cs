/*
 * Main player's health bar. The main_player_blood_bar instance loads asynchronously, CompLoaded
 * registers the click button and replays Show if it was called first, and Update refreshes HP
 * while the bar is shown. Show caches the target's data as OnLinePlayerData and fills the name,
 * level, portrait and level background. Clicking posts BLOOD_PLAYER_ID only when that cast
 * succeeded, and a DUP_OVER notice hides the bar.
 */
using UnityEngine;

namespace EVVONEX.UI
{
  public class PlayerBloodComp
  {
    private bool bShow = false;
    private EVVONEX.Core.Actor target;
    private UICompInstance bloodComp;
    private string compName = "main_player_blood_bar";

    private EVVONEX.Core.ActorData playerActorData;

    /// <summary>
    /// Portrait textures indexed by TypeID - 1.
    /// </summary>
    private string[] headPath = new string[] { "zhanshitouxian", "fashitouxian",
                                              "yaojing" };

    public PlayerBloodComp()
    {
      Init();
    }

    private void Init()
    {
      bloodComp = UICompInstanceManager.Instance.RequestRes(compName, CompLoaded);
      EVVONEX.Core.NotificationManager.Instance.AddCommandListener(
          EVVONEX.Core.NoticeCommand.DUP_OVER, OnReceiveClose);
    }

    private void OnReceiveClose(string command)
    {
      Hide();
    }

    private void CompLoaded(string s, UICompInstance comp)
    {
      bloodComp = comp;
      // The clickbtn release is routed to ReleaseButton; the button can only be registered once
      // the instance has loaded.
      bloodComp.RegistButtonTrigger("clickbtn", UISelectionDepth.mainView, null, null,
                    ReleaseButton);
      if (bShow)
      {
        Show(target);
      }
      else
      {
        bloodComp.Hide();
      }
    }

    private void ReleaseButton(string btnID, Vector2 pos)
    {
      if (playerActorData != null)
      {
        EVVONEX.Core.NotificationManager.Instance.PostCommand(EVVONEX.Core.NoticeCommand.BLOOD_PLAYER_ID);
      }
    }

    public void Hide()
    {
      bloodComp.Hide();
      bShow = false;
    }

    public void OnDestroy()
    {
      EVVONEX.Core.NotificationManager.Instance.RemoveCommandListener(
          EVVONEX.Core.NoticeCommand.DUP_OVER, OnReceiveClose);
      if (bloodComp != null)
      {
        bloodComp.Destroy();
        bloodComp = null;
      }
    }

    public void Update()
    {
      if (bShow == true)
      {
        SetHP();
      }
    }

    public void Show(EVVONEX.Core.Actor target)
    {
      bShow = true;
      this.target = target;
      EVVONEX.Core.OnLinePlayerData onLinePlayData =
      target.ActData as EVVONEX.Core.OnLinePlayerData;
      // Null when the actor's data is not OnLinePlayerData, which keeps the click button silent.
      this.playerActorData = onLinePlayData;
      if (bloodComp != null)
      {
        bloodComp.Show();
        SetHP();
        SetName();
        SetLevel();
        SetHeadImage();
        SetPeakLvlBg();
      }
    }

    private void SetName()
    {
      if (bloodComp == null) return;

      TextView textView = bloodComp.GetTextViewByID("targetname");
      if (textView == null) return;
      string textStr = target.ActData.NickName;
      string teamName = textStr;
      textView.SetText(teamName);
    }

    private void SetHP()
    {
      if (bloodComp == null) return;
      TextView hpText = bloodComp.GetTextViewByID("hptext");
      if (hpText == null) return;

      if (target == null)
        return;
      // Unlike the boss bar, HP is read from the stored target.
      ulong current = target.ActData.HP;
      ulong max = target.ActData.MaxHP;

      float percent = 1f;
      string text = string.Empty;
      ImageView imgView = bloodComp.GetImageViewByID("targethp");

      hpText.SetAlignment(TextAnchor.MiddleCenter);
      text = string.Format("{0}/{1}", current, max);
      // Stone actors replace the HP text with their StonePoint, put in place of %s in the text for
      // ID 126022.
      if (target.ActData.ActorType == EVVONEX.Core.EActorType.Stone)
      {
        string textFormat = EVVONEX.Core.TextTable.GetTextByID(126022);
        text = textFormat.Replace("%s", target.ActData.StonePoint.ToString());
      }
      // Fill fraction: 350 of 1000 HP gives 0.35.
      percent = (float)current / max;

      hpText.SetText(text);
      imgView.SetPercentSize(percent);
    }

    private void SetLevel()
    {
      if (bloodComp == null) return;
      TextView textView = bloodComp.GetTextViewByID("targetlvl");
      if (target == null || textView == null) return;
      int lvl = target.ActData.Level;
      // The displayed level is the raw level minus the value PeakLvlTable gives for it.
      int peakLvlDecLvl = EVVONEX.Core.PeakLvlTable.GetPeakDecreaseLvl(lvl);
      lvl -= peakLvlDecLvl;
      textView.SetText(lvl.ToString());
    }

    private void SetHeadImage()
    {
      if (bloodComp == null) return;
      ImageView imageView = bloodComp.GetImageViewByID("targeticon");
      if (imageView == null || target == null) return;

      int typeID = target.ActData.TypeID;
      string path = headPath[0];
      // TypeID 2 picks headPath[1]; values past the table fall back to headPath[0].
      if (typeID - 1 < headPath.Length)
      {
        path = headPath[typeID - 1];
      }
      imageView.SetImage("tex_common02/" + path);
    }

    private void SetPeakLvlBg()
    {
      if (bloodComp == null) return;
      ImageView imageView = bloodComp.GetImageViewByID("lvl_bg");
      if (imageView == null || target == null) return;

      int lvl = target.ActData.Level;
      string lvlBgPath = "tex_common03/common_img_grade";
      // A non-empty peak icon for this level switches to the alternate grade background.
      if (EVVONEX.Core.PeakLvlTable.GetPeakLvlIcon(lvl) != string.Empty)
      {
        lvlBgPath = "tex_common03/common_img_grade01";
      }

      imageView.SetImage(lvlBgPath);
    }
  }
}
