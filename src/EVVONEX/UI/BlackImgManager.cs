/*
 * Drives a full-screen translucent black overlay placed under the topmost active UI level. While
 * checking is on, Update asks InputManager for the highest active UI level at most every 0.1
 * seconds. It then shows the overlay just below that level's canvas or hides it, and on every call
 * it fades the alpha toward its target. Guide mode pins the overlay at a fixed sorting order and
 * blocks other show and hide calls until HideGuideImg. The canvas and image are built on the first
 * show and parented under UIRoot.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    [CustomLuaClass]
    public class BlackImgManager
    {
        private static BlackImgManager instance;
        private GameObject canvasGO;
        private Canvas canvas;
        private GameObject imageCompGO;
        private Image blackImg;

        /// <summary>
        /// Holds the last level applied by ChangeShowAndHideWithLevel; only a different level
        /// triggers work. Init and HideGuideImg reset it to UISelectionDepth.totalDepth, and
        /// ShowGuideImg sets it to 0.
        /// </summary>
        private int activeDepth;
        private float lastUpdateTime;
        private float targetAlpha;
        private bool isChecking;

        /// <summary>
        /// This is the target alpha while the overlay is shown, about 70% opacity.
        /// </summary>
        private const float darkColor = 0.706f;

        /// <summary>
        /// While this is true, ShowBlackImg and HideBlackImg return early and IsInShowState reports
        /// the overlay as shown, so the guide overlay stays in place.
        /// </summary>
        private bool isGuideLocked;
        public static BlackImgManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BlackImgManager();
                }
                return instance;
            }
        }
        public void Init()
        {
            isChecking = false;
            isGuideLocked = false;
            activeDepth = UISelectionDepth.totalDepth;
        }

        public void StartCheck()
        {
            isChecking = true;
        }

        public void StopCheck()
        {
            // A forced refresh applies the current level once more before polling stops.
            Update(true);
            isChecking = false;
        }

        public GameObject CanvasGO
        {
            get
            {
                return canvasGO;
            }
        }

        public void Update(bool isForce=false)
        {
            bool update = isForce;
            // Throttles the level query. With checking on and the last update at 3.00s, a call at
            // 3.05s skips the query and a call at 3.11s runs it.
            if (!update && isChecking && Time.time - lastUpdateTime > 0.1f)
            {
                update = true;
            }
            if (update)
            {
                int maxActiveLevel= InputManager.Instance.GetMaxActiveUILevel();
                ChangeShowAndHideWithLevel(maxActiveLevel);
                lastUpdateTime = Time.time;
            }
            // The fade runs on every call, even with checking off, so a fade already started still
            // completes.
            LerpColor();

        }
        void LerpColor()
        {
            if (blackImg != null && IsInShowState())
            {
                if(blackImg.color.a != targetAlpha)
                {
                    // While the alpha is more than 0.05 below the target it is lerped with factor
                    // deltaTime*8, then it snaps to the target. At 60 fps each frame closes about
                    // 13% of the gap. A target below the current alpha also snaps, so fading out
                    // is immediate.
                    if(targetAlpha-blackImg.color.a>0.05f)
                    {
                        blackImg.color = Color.Lerp(blackImg.color, new Color(0, 0, 0, targetAlpha),Time.deltaTime*8);
                    }else
                    {
                        blackImg.color = new Color(0, 0, 0, targetAlpha);
                    }
                }
            }
        }
        bool IsInShowState()
        {
            // The overlay counts as shown when the active level maps to a canvas depth at or above
            // blackImgDepth, or when guide mode is on. LerpColor fades only in that case.
            int thisCanvasDepth = UISelectionDepth.TriggerDepthToCanvasDepth(activeDepth);
            if (thisCanvasDepth >= UISelectionDepth.blackImgDepth || isGuideLocked)
            {
                return true;
            }
            return false;
        }

        void ChangeShowAndHideWithLevel(int level)
        {
            // In this branch the overlay is only ever shown, never hidden; hiding happens only in
            // the branch for a larger level.
            if (level < activeDepth)
            {
                int thisCanvasDepth = UISelectionDepth.TriggerDepthToCanvasDepth(level);
                if (thisCanvasDepth >= UISelectionDepth.blackImgDepth)
                {
                    // The sorting order is one less than the order of canvas depth thisCanvasDepth
                    // - 1. For example, if that order were 300, the overlay would get 299.
                    int bdDepth= UISelectionDepth.GetCanvasOrder(thisCanvasDepth - 1) - 1;
                    ShowBlackImg(bdDepth);
                    // hide偷懒
                }
                activeDepth = level;
            }
            else if (level > activeDepth)
            {
                int thisCanvasDepth = UISelectionDepth.TriggerDepthToCanvasDepth(level);
                if (thisCanvasDepth >= UISelectionDepth.blackImgDepth)
                {
                    int bdDepth= UISelectionDepth.GetCanvasOrder(thisCanvasDepth - 1) - 1;
                    ShowBlackImg(bdDepth);
                }
                else
                {
                    HideBlackImg();
                }
                activeDepth = level;
            }
        }
        public void Destroy()
        {           
            HideBlackImg();

        }
        public void ShowBlackImg(int CanvasDepth)
        {
            if (isGuideLocked)
            {
                return;
            }
            if (canvasGO == null)
            {
                CreateBlackImgAndCanvas();
            }
            // Each call restarts the fade from fully transparent toward darkColor, even when the
            // overlay is already visible.
            canvas.enabled = true;
            blackImg.enabled = true;
            targetAlpha = darkColor;
            blackImg.color = new Color(0, 0, 0, 0f);
            canvas.sortingOrder= CanvasDepth;
        }
        public void ShowGuideImg()
        {
            // The overlay is shown before the lock is set, because ShowBlackImg returns early once
            // isGuideLocked is true.
            ShowBlackImg(Config.guideBlack);
            activeDepth = 0;
            isGuideLocked = true;
        }

        public void HideBlackImg()
        {
            if (canvas == null)
            {
                return;
            }
            if (isGuideLocked)
            {
                return;
            }
            // Zeroing targetAlpha and disabling both components hides the overlay at once, with no
            // fade.
            targetAlpha = 0;
            canvas.enabled =false;
            blackImg.enabled = false;
        }

        public void HideGuideImg()
        {
            // The lock is cleared first so that HideBlackImg is not skipped.
            isGuideLocked = false;
            HideBlackImg();
            activeDepth = UISelectionDepth.totalDepth;
        }
        void CreateBlackImgAndCanvas()
        {
            if (canvasGO == null)
            {
                canvasGO = new GameObject("BLACK_IMG_Canvas");
                canvas = canvasGO.AddComponent<Canvas>();
                canvas.renderMode = RenderMode.ScreenSpaceCamera;

                // This is only the initial order; ShowBlackImg sets sortingOrder right after
                // creation.
                canvas.sortingOrder = 100;
                canvas.pixelPerfect = false;
                canvas.planeDistance = 0;
                canvas.worldCamera = UIRoot.Instance.UICam;
                UIRoot.Instance.AddUIChild(canvasGO);
            }
            if (imageCompGO == null)
            {
                CreateBlackImgComp();
            }
        }
        void CreateBlackImgComp()
        {
            if (imageCompGO == null)
            {
                imageCompGO = new GameObject("blackImage");
                blackImg = imageCompGO.AddComponent<Image>();
                blackImg.rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
                blackImg.rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
                // The image is centered at half the screen size in pixels and sized to the full
                // screen, using the screen size at the time it is created.
                blackImg.rectTransform.position = new Vector3(Screen.width, Screen.height, 0) * 0.5f;
                blackImg.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
                blackImg.color = new Color(0, 0, 0, 0);
                imageCompGO.transform.SetParent(canvasGO.transform);
            }
        }

    }
}
