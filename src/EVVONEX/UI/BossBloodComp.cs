/*
 * Drives the boss health bar. The UI component is requested once and may arrive later, so Show
 * stores the target and CompLoaded replays Show after the load. Show splits MaxHP into bossLine
 * layers, and Update refreshes the HP text, colors and fill every frame while the bar is shown.
 * Each layer gets one of four color styles, cycling downward, and the next style's color is drawn
 * behind it as the layer underneath. A DUP_OVER notice hides the bar, and Hide and Show post
 * BOSS_BLOOD_HIDE and BOSS_BLOOD_SHOW for other listeners.
 */
using UnityEngine;
using CusProtobuf;
using UnityEngine.UI;

namespace EVVONEX.UI
{
  public class BossBloodComp
  {
    /// <summary>
    /// The color arrays are indexed by style index 0 to 3; the main color fills the bar, and the
    /// same index of colorDownArray is passed as the third lerp color.
    /// </summary>
    private Color[] colorMainArray;
    private Color[] colorTopArray;
    private Color[] colorDownArray;
    /// <summary>
    /// Background behind the bottom layer, used when totalIndex is 0, so no colored layer seems to
    /// remain beneath it.
    /// </summary>
    private Color bgColor = new Color(9f / 255, 9f / 255, 9f / 255);

    /// <summary>
    /// HP held by one bar layer, MaxHP / bossLine; when it is 0 both index helpers return 0.
    /// </summary>
    private ulong hpPerLine;
    private ulong maxHp;

    private ulong bossLine;
    private const int sytleCount = 4; //血条样式数量(这里每种颜色一条血。) 
    /// <summary>
    /// Starts at -1 so the first SetHP always applies colors.
    /// </summary>
    private int lastStyleIndex = -1;

    private EVVONEX.Core.Actor target;
    private bool bShow = false;
    private UICompInstance bloodComp;
    private string compName = "targetblood";

    private EVVONEX.Core.HPState lastHPState; //上一次血量状态

    public BossBloodComp()
    {
      Init();
    }

    private void Init()
    {
      colorMainArray = new Color[]
      {
        new Color(185f / 255, 0f / 255, 225f / 255),
        new Color(152f / 255, 0f / 255, 0f / 255),
        new Color(0f / 255, 167f / 255, 43f / 255),
        new Color(219f / 255, 86f / 255, 0f / 255)
      };
      colorTopArray = new Color[]
      {
        new Color(26f / 255, 0f / 255, 26f / 255),
        new Color(60f / 255, 0f / 255, 0f / 255),
        new Color(0f / 255, 47f / 255, 12f / 255),
        new Color(186f / 255, 0f / 255, 0f / 255)
      };
      colorDownArray = new Color[]
      {
        new Color(251f / 255, 0f / 255, 255f / 255),
        new Color(221f / 255, 23f / 255, 23f / 255),
        new Color(34f / 255, 255f / 255, 35f / 255),
        new Color(255f / 255, 0.5f, 0f / 255)
      };
      // RequestRes hands back an instance that CompLoaded later reassigns; Show calls made before
      // the load are replayed there through bShow and target.
      bloodComp = UICompInstanceManager.Instance.RequestRes(compName, CompLoaded);
      EVVONEX.Core.NotificationManager.Instance.AddCommandListener(EVVONEX.Core.NoticeCommand.DUP_OVER, OnReceiveClose);
    }

    private void OnReceiveClose(string command)
    {
      Hide();
    }

    private void CompLoaded(string s, UICompInstance comp)
    {
      bloodComp = comp;
      if (bShow)
      {
        Show(target);
      }
      else
      {
        bloodComp.Hide();
      }
    }

    public void Hide()
    {
      bloodComp.Hide();
      bShow = false;

      EVVONEX.Core.NotificationManager.Instance.PostCommand(EVVONEX.Core.NoticeCommand.BOSS_BLOOD_HIDE);
    }

    public void OnDestroy()
    {
      EVVONEX.Core.NotificationManager.Instance.RemoveCommandListener(EVVONEX.Core.NoticeCommand.DUP_OVER, OnReceiveClose);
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

      EVVONEX.Core.OnLineMonsterData onLineMonData =
          target.ActData as EVVONEX.Core.OnLineMonsterData;
      bossLine = (ulong)onLineMonData.BossBloodLine;
      maxHp = onLineMonData.MaxHP;
      // A BossBloodLine of 0 is treated as a single layer so the division below never divides by
      // zero.
      if (bossLine == 0)
        bossLine = 1;
      // Integer division: MaxHP 1000 over 3 layers gives 333, so at full health HP / hpPerLine is
      // 3 and GetPercentText clamps the shown count back to X3.
      hpPerLine = onLineMonData.MaxHP / bossLine;
      if (bloodComp != null)
      {
        bloodComp.Show();
        SetHP();
        SetName();
        SetAnger();
        SetLevel();
        SetHeadImage();
      }

      EVVONEX.Core.NotificationManager.Instance.PostCommand(EVVONEX.Core.NoticeCommand.BOSS_BLOOD_SHOW);
    }

    private void SetName()
    {
      if (bloodComp == null) return;

      TextView textView = bloodComp.GetTextViewByID("targetname");
      if (textView == null) return;
      string nickName = target.ActData.NickName;
      string teamName = EVVONEX.Core.OnLineMonsterData.CheckMonsterSpecialName(target,
                                                             nickName, 1);
      textView.SetText(teamName);
    }

    private void SetHP()
    {
      if (bloodComp == null) return;
      TextView hpText = bloodComp.GetTextViewByID("hptext");
      if (hpText == null) return;

      // HP comes from BattleTargetManager's current target, not from the target passed to Show,
      // and the method stops if there is none.
      EVVONEX.Core.Actor actor = EVVONEX.Core.BattleTargetManager.Instance.GetTarget();
      if (actor == null)
        return;
      float current = actor.ActData.HP;
      float max = actor.ActData.MaxHP;

      float styleHP = (float)actor.ActData.HP;  //用当前血量来计算样式

      float percent = 1f;
      string text = string.Empty;
      ImageView imgView = bloodComp.GetImageViewByID("targethp");

      int styleIndex = GetStyleIndex();
      int totalIndex = GetTotalIndex();
      // HP left within the current layer: with hpPerLine 250 and HP 620, 620 % 250 = 120.
      ulong percentHP = (ulong)(Mathf.CeilToInt(styleHP % hpPerLine));
      text = GetPercentText(percentHP, hpPerLine, totalIndex, ref percent);

      hpText.SetAlignment(TextAnchor.MiddleRight);

      // Colors are sent only when the style changes, so the lerp settings persist while HP stays
      // inside one style.
      if (styleIndex != lastStyleIndex)
      {
        imgView.SetLerpFrontColor(colorMainArray[styleIndex], colorMainArray[styleIndex], colorDownArray[styleIndex]);

        // The background uses the next style, wrapping 3 to 0, so the layer beneath shows its own
        // color.
        int bgIndex = styleIndex + 1;
        if (bgIndex >= colorMainArray.Length)
          bgIndex = 0;

        if (totalIndex == 0)
        {
          imgView.SetLerpBackColor(bgColor);
        }
        else
        {
          imgView.SetLerpBackColor(colorMainArray[bgIndex]);
        }

        lastStyleIndex = styleIndex;
      }

      hpText.SetText(text);
      imgView.SetPercentSize(percent);
    }

    private void SetAnger()
    {
      if (bloodComp == null) return;
      TextView textView = bloodComp.GetTextViewByID("targetanger");
      if (textView == null || target == null) return;
      string text = string.Empty;
      int typeID = target.TypeID;
      MonsterECont monsEcont = EVVONEX.Core.MonsterTable.GetMonsEContByID(typeID);
      // An angry value of 0 clears the text; otherwise it reads as the text for ID 310034, a colon
      // and the value.
      text = (monsEcont.angry == 0) ? string.Empty : EVVONEX.Core.TextTable.GetTextByID(310034) + 
                   ":" + monsEcont.angry;

      textView.SetText(text);
    }

    private void SetLevel()
    {
      if (bloodComp == null) return;
      TextView textView = bloodComp.GetTextViewByID("targetlvl");
      if (target == null || textView == null) return;
      int lvl = target.ActData.Level;
      textView.SetText(lvl.ToString());
    }

    private void SetHeadImage()
    {
      if (bloodComp == null) return;
      ImageView imageView = bloodComp.GetImageViewByID("targeticon");
      if (imageView == null || target == null) return;

      int typeID = target.ActData.TypeID;
      MonsterECont monsEcont = EVVONEX.Core.MonsterTable.GetMonsEContByID(typeID);
      if (monsEcont != null)
      {
        string pathStr = EVVONEX.Core.UIIDTable.GetImagePathByID((int)monsEcont.head);
        imageView.SetImage(pathStr);
      }
    }

    /// <summary>
    /// Counts full layers remaining and maps them to a style, counting down: with hpPerLine 250 and
    /// HP 620, 2 layers give 2 % 4 = 2, and 4 - 2 - 1 = 1.
    /// </summary>
    private int GetStyleIndex()
    {
      if (hpPerLine == 0) return 0;

      EVVONEX.Core.Actor actor = EVVONEX.Core.BattleTargetManager.Instance.GetTarget();
      int persentLine = (int)(actor.ActData.HP / hpPerLine);
      int styleIndex = persentLine % sytleCount;
      styleIndex = sytleCount - styleIndex - 1;
      return styleIndex;
    }

    private int GetTotalIndex()
    {
      if (hpPerLine == 0) return 0;

      EVVONEX.Core.Actor actor = EVVONEX.Core.BattleTargetManager.Instance.GetTarget();
      int totalIndex = (int)(actor.ActData.HP / hpPerLine);
      return totalIndex;
    }

    private string GetPercentText(ulong current, ulong max, int currentIndex, ref float percent)
    {

      // Replaces the cached state only when the in-layer HP or per-layer HP changed; the fill
      // fraction comes from that state.
      if (!lastHPState.IsTheSame(current, max))
      {//如果血量状态发生变化
        lastHPState = new EVVONEX.Core.HPState(current, max);
      }

      percent = lastHPState.GetPercent();

      // The shown count is full layers plus the partial one, capped at bossLine: HP 620 at 250 per
      // layer shows X3.
      ulong bossLineShow = (ulong)(currentIndex + 1);
      if (bossLineShow > bossLine)
        bossLineShow = bossLine;

      string text = "X" + bossLineShow;
      return text;
    }
  }
}
