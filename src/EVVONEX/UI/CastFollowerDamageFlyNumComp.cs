/*
 * Follower's outgoing damage number, built like the caster's version but on the follower_atknum
 * instance with a preimg image, wider horizontal drift and a plus prefix. Show fills flyContent
 * and requests the instance, and the text is written when both are ready, from Show or from
 * UILoaded.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
  public class CastFollowerDamageFlyNumComp : FlyNumComp
  {
    protected override string textID
    {
      get
      {
        return "numtext";
      }
    }

    protected override string imgID
    {
      get
      {
        return "preimg";
      }
    }

    private const string flyNumID = "follower_atknum";

    /// <summary>
    /// Horizontal offsets per animation key, in steps of 37.5 up to 300 instead of the base steps
    /// of 25 up to 200; the negative array is picked for numbers starting on the left half of the
    /// screen.
    /// </summary>
    protected float[] FOLLOWER_POSX_Y_ARRAY = new float[]{0, 37.5f, 75, 112.5f, 150, 187.50f,
                                            225,262.5f, 300};
    protected float[] FOLLOWER_POSX_Y_ARRAY_2 = new float[]{0, -37.5f, -75, -112.5f, -150, 
                                          -187.50f, -225, -262.5f, -300};
    protected override float[] POSX_Y_ARRAY
    {
      get
      {
        return FOLLOWER_POSX_Y_ARRAY;
      }
    }

    protected override float[] POSX_Y_ARRAY_2
    {
      get
      {
        return FOLLOWER_POSX_Y_ARRAY_2;
      }
    }

    public CastFollowerDamageFlyNumComp()
    {
      flyNumType = EFlyNumType.DamageFollowerCast;
    }

    private void UILoaded(string compName, UICompInstance compInstance)
    {
      flyNumCompInstance = compInstance;

      textView = flyNumCompInstance.GetTextViewByID(textID);
      // Both views are cached so the base OnLateProcess scales and fades the image along with the
      // text.
      imgView = flyNumCompInstance.GetImageViewByID(imgID);

      scaleFactor = (float)Screen.height / 1080f * 1.2f;
      flyNumCompInstance.SetScaleByID(textID, new Vector2(scaleFactor, scaleFactor));

      if (!string.IsNullOrEmpty(flyContent))
      {
        SetText();
      }
    }

    public override void Show(EVVONEX.Core.Actor actor, int num, EHurtType damageType, Vector3 dir)
    {
      base.Show(actor, num, damageType, dir);

      flyNumCompInstance = UICompInstanceManager.Instance.RequestRes(
          flyNumID, UILoaded);

      // Same label rules as the caster's number but without the minus sign, since SetText prepends
      // a plus.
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

      if (textView != null)
      {
        SetText();
      }
    }

    private void SetText()
    {
      string text = "+" + flyContent;
      textView.SetText(text);
      textView.SetTextColor(Color.white);
    }
  }
}
