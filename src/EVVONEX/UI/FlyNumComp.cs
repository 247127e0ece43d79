/*
 * Base floating-number animation. Show records the actor's head position in world space and which
 * screen half it falls on, then each OnLateProcess call advances passTime and samples keyframe
 * curves for position, scale and alpha. The curves are piecewise linear tables keyed in frames 0
 * to 40 at 30 frames per second, so one flight lasts about 1.33 seconds. Subclasses set the UI
 * instance once it loads; Hide recycles it to UICompInstanceManager and OnDestroy destroys it.
 * lastUpdateTime records the frame of the last animation step for IsInited and TimeLastEnough.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
  public class FlyNumComp
  {
    protected virtual UICompInstance flyNumCompInstance { get; set; }
    protected virtual string textID
    {
      get
      {
        return string.Empty;
      }
    }
    protected virtual string imgID
    {
      get
      {
        return string.Empty;
      }
    }

    protected string flyContent;

    protected TextView textView;
    protected ImageView imgView;

    public EFlyNumType flyNumType { get; set; }


    protected bool isFlying = false;
    /// <summary>
    /// Seconds since Show; divided by lastTime it gives the 0-to-1 progress fed to every curve.
    /// </summary>
    protected float passTime = 0;

    protected EVVONEX.Core.Actor targetActor;

    protected float scaleFactor;

    protected Vector3 startWorldPos;
    private Vector3 startUIPos;
    protected Vector3 attackDir;

    private bool isRight = false;
    private bool isTop = false;

    //动画曲线旧数据

    protected float[] _POSX_Y_ARRAY = new float[] { 0, 25, 50, 75, 100, 125, 150, 175, 200 };
    /// <summary>
    /// Mirror of the horizontal offsets, used when the start point lies on the left half of the
    /// screen so the number drifts left.
    /// </summary>
    protected float[] _POSX_Y_ARRAY_2 = new float[] { 0, -25, -50, -75, -100, -125, -150, -175, -200 };
    //一般情况下,子类用这个值
    protected virtual float[] POSX_Y_ARRAY
    {
      get
      {
        return _POSX_Y_ARRAY;
      }
    }

    //一般情况下,子类用这个值
    protected virtual float[] POSX_Y_ARRAY_2
    {
      get
      {
        return _POSX_Y_ARRAY_2;
      }
    }

    protected static float ANI_RATE = 30f;
    protected static float ANI_LAST_TIME = 40f;
    /// <summary>
    /// Flight length in seconds: 40 keyframes at 30 per second, about 1.333.
    /// </summary>
    protected static float lastTime = ANI_LAST_TIME / ANI_RATE;
    /// <summary>
    /// Scale shrinks from 3x to 1x over frames 0 to 3 and then stays at 1x.
    /// </summary>
    private static float[] SCALE_X_ARRAY = { 0, 3, 40 };
    private static float[] SCALE_Y_ARRAY = { 3, 1, 1 };

    /// <summary>
    /// Alpha stays 1 until frame 20, halfway through, then fades to 0 by frame 30.
    /// </summary>
    private static float[] ALPHA_X_ARRAY = { 0, 20, 30, 40 };
    private static float[] ALPHA_Y_ARRAY = { 1, 1, 0, 0 };

    private static float[] POS_X_ARRAY = { 0, 5, 10, 15, 20, 25, 30, 35, 40 };
    /// <summary>
    /// Vertical arc rising to 100 at frame 20 and back to 0 at frame 40; both tables are identical.
    /// </summary>
    private static float[] POSY_Y_ARRAY = { 0, 43.75f, 75, 93.75f,
                                          100, 93.75f, 75, 43.75f,0};
    private static float[] POSY_Y_ARRAY_2 = { 0, 43.75f, 75, 93.75f,
                                          100, 93.75f, 75, 43.75f,0};

    /// <summary>
    /// Shared labels indexed by (int)EHurtType, built once by InitData; Normal maps to an empty
    /// label.
    /// </summary>
    public static string[] damageTypeArray;

    protected int lastUpdateTime;

    public virtual bool OnLateProcess()
    {
      if (!isFlying)
      {//不在飞行
        return false;
      }
      // Stamped before the animation step; TimeLastEnough compares it with the current frame.
      lastUpdateTime = Time.frameCount;
      float percent = passTime / lastTime;

      Vector2 vec2 = GetPosByPercent(percent, attackDir);
      if (flyNumCompInstance != null)
      {
        Vector2 vec3 = new Vector2(vec2.x, vec2.y);
        flyNumCompInstance.SetPosByID(textID, vec3);
      }

      float alpha = GetAlphaByPercent(percent);
      Vector3 scale = GetScaleByPercent(percent);

      if (textView != null)
      {
        textView.SetScale(scale);
        textView.SetTextColor(new Color(1, 1, 1, alpha));
      }

      if (imgView != null)
      {
        imgView.SetScale(scale);
        imgView.SetColor(new Color(1, 1, 1, alpha));
      }
      // Time advances after drawing, so the drawn progress stays within 0 to 1 and the step that
      // passes lastTime returns false.
      passTime += Time.deltaTime;

      if (passTime > lastTime)
      {
        isFlying = false;
        return false;
      }
      return true;
    }

    public virtual void Show(Actor actor, int num, EHurtType damageType,
                             Vector3 dir)
    {
      InitData();

      passTime = 0;
      isFlying = true;
      attackDir = dir;

      targetActor = actor;
      float height = actor.ActData.Height;
      startWorldPos = actor.Pos + new Vector3(0, height, 0);

      startUIPos = HUDManager.Instance.ChangeWorldPosToScreenPos(startWorldPos);

      // Numbers starting right of the screen center drift right, others drift left.
      isRight = (startUIPos.x > Screen.width / 2) ? true : false;

      isTop = true;
    }

    protected void InitData()
    {
      if (damageTypeArray == null)
      {
        damageTypeArray = new string[4];
        damageTypeArray[(int)EHurtType.Normal] = string.Empty;
        damageTypeArray[(int)EHurtType.invincible] = EVVONEX.Core.TextTable.GetTextByID(310035);
        damageTypeArray[(int)EHurtType.dodge] = EVVONEX.Core.TextTable.GetTextByID(310036);
        damageTypeArray[(int)EHurtType.knocking] = EVVONEX.Core.TextTable.GetTextByID(310038);
      }
    }

    public Vector3 GetScaleByPercent(float percent)
    {
      Vector3 scale = new Vector3(scaleFactor, scaleFactor, scaleFactor);

      float value = 1;

      //第一条曲线
      value = GetValueByPercent(percent, SCALE_X_ARRAY, SCALE_Y_ARRAY, 1);

      if (value < 0.1f)
      {//!!!!这里必须有一个限制,不然后出现负值
        value = 0.1f;
      }

      return scale * value;
    }

    public float GetAlphaByPercent(float percent)
    {
      float value = GetValueByPercent(percent, ALPHA_X_ARRAY, ALPHA_Y_ARRAY, 0);

      return value;
    }

    /// <summary>
    /// World-space path: the dir argument is replaced by the camera's left, the horizontal offset
    /// eases out cubically (0.875 of maxHorDis at percent 0.5), and the height follows a quartic
    /// that dips below startPos.y away from percent 0.3.
    /// </summary>
    public Vector3 GetWorldPosByPercent(Vector3 startPos, Vector3 dir,
                                        float maxHorDis, float maxYDis,
                                        float percent)
    {
      Transform cam = EVVONEX.Core.CamManager.Instance.MainCam.transform;
      dir = cam.right * -1;

      Vector3 posBase = startPos + dir.normalized * maxHorDis *
                       (1 - Mathf.Pow(1 - percent, 3));

      float yValue = startPos.y + maxYDis * (-0.2f * (Mathf.Pow(percent - 0.3f, 4)));

      return new Vector3(posBase.x, yValue, posBase.z);
    }

    public Vector2 GetPosByPercent(float percent, Vector3 dir)
    {
      // Re-projected every frame so the number follows its anchor as the camera moves.
      startUIPos = HUDManager.Instance.ChangeWorldPosToScreenPos(startWorldPos);

      float[] xDis = isRight ? POSX_Y_ARRAY : POSX_Y_ARRAY_2;
      float[] yDis = isTop ? POSY_Y_ARRAY : POSY_Y_ARRAY_2;

      float xValue = GetValueByPercent(percent, POS_X_ARRAY, xDis, xDis[xDis.Length - 1]);
      float yValue = GetValueByPercent(percent, POS_X_ARRAY, yDis, yDis[yDis.Length - 1]);

      return startUIPos + new Vector3(xValue, yValue, 0);
    }

    /// <summary>
    /// Walks the segments in order and returns the first match; progress outside every segment,
    /// such as exactly 1, returns the default.
    /// </summary>
    public float GetValueByPercent(float percent, float[] xArray,
                                   float[] yArray, float defalut)
    {
      float result = 0;
      bool isMacth = false;
      for (int i = 0; i < xArray.Length - 1; i++)
      {
        isMacth = GetValueByPercentFunc(ref result, percent, xArray[i],
                     xArray[i + 1], yArray[i], yArray[i + 1]);

        if (isMacth)
        {
          break;
        }
      }

      if (isMacth)
      {
        return result;
      }

      return defalut;
    }

    public bool GetValueByPercentFunc(ref float result, float percent, float x1, float x2,
                                      float y1, float y2, float curveValue = 1)
    {
      bool ret = false;

      // Keys are frames, so dividing by 40 gives progress: with POS_X_ARRAY, percent 0.5 lands on
      // frame 20, the segment from 20 to 25, and yields that segment's first y value.
      float xPercent1 = x1 / ANI_LAST_TIME;
      float xPercent2 = x2 / ANI_LAST_TIME;

      if (percent >= xPercent1 && percent < xPercent2)
      {
        float yaliDis = (percent - xPercent1) / (xPercent2 - xPercent1);

        if (curveValue != 1)
        { //取多少次方根
          yaliDis = Mathf.Pow(yaliDis, 0.5f);
        }

        result = Mathf.Lerp(y1, y2, yaliDis);
        ret = true;
        return ret;
      }

      return false;
    }

    public void Hide()
    {
      lastUpdateTime = 0;
      OnRecycle();
    }

    /// <summary>
    /// True before any animation step and after Hide, since both leave lastUpdateTime at 0.
    /// </summary>
    public bool IsInited()
    {
      if (lastUpdateTime == 0)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// True when more than one frame has passed since the last animation step.
    /// </summary>
    public bool TimeLastEnough()
    {

      if (Time.frameCount - lastUpdateTime > 1)
      {
        return true;
      }

      return false;
    }

    public void SetParent(GameObject rootGo)
    {
      flyNumCompInstance.SetParent(rootGo.transform);
    }

    public void OnRecycle()
    {
      if (flyNumCompInstance != null)
      {
        UICompInstanceManager.Instance.Recycle(flyNumCompInstance);
      }
      flyNumCompInstance = null;
    }

    public void OnDestroy()
    {
      if (flyNumCompInstance != null)
      {
        flyNumCompInstance.Destroy();
        flyNumCompInstance = null;
      }
    }
  } // class
} // namespace
