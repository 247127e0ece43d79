/*
 * Outgoing damage number: Show runs the shared flight setup, requests the atknum UI instance and
 * builds the label, and whichever of Show or UILoaded runs second writes it to the text view.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
  public class CastDamageFlyNumComp : FlyNumComp
  {
    protected override string textID
    {
      get
      {
        return "numtext";
      }
    }

    private bool isCrit;
    private const string flyNumID = "atknum";

    public CastDamageFlyNumComp()
    {
      flyNumType = EFlyNumType.DamageCast;
    }

    private void UILoaded(string compName, UICompInstance compInstance)
    {
      flyNumCompInstance = compInstance;

      textView = flyNumCompInstance.GetTextViewByID(textID);

      // Scales with screen height against 1080 rows, enlarged by 1.2: 720 rows give 0.8.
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

      // Normal hits read as minus the amount; knocking puts its label after the minus; other types
      // show only their label from damageTypeArray, which base.Show filled.
      if (damageType == EHurtType.Normal)
      {
        if (num != 0)
        {
          flyContent = "-" + num;
        }
      }
      else if (damageType == EHurtType.knocking)
      {
        flyContent = "-" + damageTypeArray[(int)damageType] + num;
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
      textView.SetText(flyContent);

      // isCrit picks a yellow tint over white.
      if (isCrit)
      {
        textView.SetTextColor(new Color(1, 0.9f, 0.4f, 1));
      }
      else
      {
        textView.SetTextColor(new Color(1, 1, 1, 1));
      }
    }
  }
}
