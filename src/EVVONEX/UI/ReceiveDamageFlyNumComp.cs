/*
 * Incoming damage number with its own simpler motion. Show requests the hurtnum instance, builds
 * the label and starts a one-second run from a point 2 units above the actor, without calling
 * base.Show. OnLateProcess moves the text straight down in screen space and fades it over the last
 * half second. Its own passTime and lastTime hide the base fields, so the base curves are not
 * used.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
  public class ReceiveDamageFlyNumComp : FlyNumComp
  {
    private Actor actor;
    private float passTime;
    private Vector3 startScreenPos;

    private Vector3 startMoveDir;

    private const string flyNumID = "hurtnum";
    private const string textID = "numtext";
    private static string shanbi;

    public ReceiveDamageFlyNumComp()
    {
      flyNumType = EFlyNumType.DamageReceive;
    }

    //所有参数都是可以调的
    private bool isRunning = false;
    private float lastTime = 1;
    private bool isCrit;

    private void UILoaded(string compName, UICompInstance compInstance)
    {
      if (string.IsNullOrEmpty(shanbi))
      {
        shanbi = EVVONEX.Core.TextTable.GetTextByID(310036);
      }

      flyNumCompInstance = compInstance;

      textView = flyNumCompInstance.GetTextViewByID(textID);

      // Plain screen-height ratio, without the 1.2 used for outgoing numbers.
      float scaleFactor = (float)Screen.height / 1080f;
      flyNumCompInstance.SetScaleByID(textID, new Vector2(scaleFactor, scaleFactor));

      if (!string.IsNullOrEmpty(flyContent))
      {
        SetText();
      }
    }

    public override void Show(EVVONEX.Core.Actor actor, int num, EHurtType damageType,
                              Vector3 dir)
    {
      // Only InitData runs from the base setup; damageTypeArray must exist before the labels below
      // are built.
      InitData();

      flyNumCompInstance = UICompInstanceManager.Instance.RequestRes(
          flyNumID, UILoaded);

      this.actor = actor;
      this.startMoveDir = dir;
      if (damageType == EHurtType.Normal)
      {
        if (num != 0)
        {
          flyContent = num.ToString();
        }
      }
      else if (damageType == EHurtType.knocking)
      {
        flyContent = damageTypeArray[(int)damageType] + num;
      }
      else
      {
        flyContent = damageTypeArray[(int)damageType];
      }
      passTime = 0;
      isRunning = true;

      Vector3 pos = actor.Pos + new Vector3(0, 2, 0);
      startScreenPos = HUDManager.Instance.ChangeWorldPosToScreenPos(pos);

      if (textView != null)
      {
        SetText();
      }
    }

    public override bool OnLateProcess()
    {
      if (!isRunning)
      {
        return false;
      }

      lastUpdateTime = Time.frameCount;

      // Moves down by one 7.5th of the screen height per second: 144 pixels per second at 1080
      // rows.
      Vector3 vec3 = startScreenPos + new Vector3(0, -passTime * Screen.height / 7.5f,
                                                  0);
      if (flyNumCompInstance != null)
      {
        Vector2 vec2 = new Vector2(vec3.x, vec3.y);
        flyNumCompInstance.SetPosByID(textID, vec2);

        if (textView != null)
        {
          // Alpha is 1 until half a second remains, then falls linearly: passTime 0.75 gives (1 -
          // 0.75) * 2 = 0.5.
          float leftTime = (lastTime - passTime) * 2;
          float alpha = 1;
          if (leftTime < 1)
          {
            alpha = leftTime;
          }
          textView.SetTextColor(new Color(1, 1, 1, alpha));
        }
      }

      passTime += Time.deltaTime;

      if (passTime > lastTime)
      {
        isRunning = false;
        return false;
      }

      return true;
    }

    private void SetText()
    {
      if (textView != null)
      {
        textView.SetText(flyContent);
      }
    }
  }
} // namespace
