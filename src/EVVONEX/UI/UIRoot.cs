/*
 * Persistent root object for all UI. Instance creates a GameObject and adds this component, whose
 * Awake keeps it across scene loads, computes a screen area fitted to 16:9 and builds an
 * orthographic camera that renders only the UI layer. Other UI code parents objects under the root
 * with AddUIChild and gets screen-space canvases bound to the UI camera from AddCanvas.
 * SetCameraType swaps rendering between the UI camera and a separate story camera. The story
 * camera is created on demand and destroyed when returning to Normal, and effects are shown or
 * hidden with each switch.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClassAttribute]
    public class UIRoot : MonoBehaviour
    {
        public enum ECameraType
        {
            Normal,
            Story
        }

        const string DontDestroyGOName = "DST_UI";


        /// <summary>
        /// These hold the fitted 16:9 area set by SetScreenDif; screenHight is the basis of
        /// ScaleFactorBaseOn720.
        /// </summary>
        public static float screenHight;
        public static float screenWidth;


        /// <summary>
        /// 以高度720为基础标准
        /// </summary>
        public static float ScaleFactorBaseOn720
        {
            get
            {
                // For example, a fitted height of 1080 gives 1.5 and a fitted height of 540 gives
                // 0.75.
                return screenHight / 720;
            }
        }

        public static float hdw = 0.5625f;              //  9 / 16
        static UIRoot instance;                         // 单例
        static GameObject rootGO;                       // 节点

        Camera uiCam;                                   // ui 摄像机
        UnityEngine.EventSystems.EventSystem eventSystem;

        Camera storyCam;                                // 剧情动画摄像机
        GameObject storycamGO;

        void Awake()
        {
            // Passing the component keeps its whole GameObject alive across scene loads, including
            // the cameras parented to it.
            DontDestroyOnLoad(this);
            SetScreenDif();

            CreateUICam();
        }

        void SetScreenDif()
        {
            // A screen wider than 16:9 keeps its full height and gets a narrower width: 2400x1080
            // gives dif 0.45 and width 2400*0.45/0.5625 = 1920. A taller screen keeps its full
            // width and gets a lower height: 1024x768 gives dif 0.75 and height 768*0.5625/0.75 =
            // 576.
            float dif = (float)Screen.height / (float)Screen.width;

            if (dif < hdw)  //  ========高度宽度为标准
            {
                screenHight = Screen.height;
                screenWidth = Screen.width * (dif / hdw);
            }
            else if (dif > hdw) // ===== 完全缩放至窗口
            {
                screenHight = Screen.height * (hdw / dif);
                screenWidth = Screen.width;
            }
            else
            {
                screenHight = Screen.height;
                screenWidth = Screen.width;
            }
        }

        public Camera UICam
        {
            get
            {
                return uiCam;
            }
        }

        public static UIRoot Instance
        {
            get
            {
                if (instance == null)
                {
                    // AddComponent runs Awake on the new active object, so the UI camera exists
                    // before Instance returns.
                    rootGO = new GameObject(DontDestroyGOName);
                    instance = rootGO.AddComponent<UIRoot>();
                }

                return instance;
            }
        }

        public GameObject RootGO
        {
            get
            {
                return gameObject;
            }
        }

        void CreateUICam()
        {
            GameObject camGO = new GameObject("UI_Cam");

            camGO.transform.SetParent(transform);

            // The camera sits at half the screen size and its orthographic size is half the
            // height, so one world unit spans one pixel. Screen.height / 2 is integer division, so
            // a height of 1081 gives 540.
            camGO.transform.position = new Vector3(Screen.width / 2, Screen.height / 2, 0);
            uiCam = camGO.AddComponent<Camera>();
            // The camera clears only depth, so UI draws over the output of cameras with a lower
            // depth; depth 10 orders it after them.
            uiCam.clearFlags = CameraClearFlags.Depth;
            uiCam.depthTextureMode = DepthTextureMode.None;
            uiCam.orthographic = true;
            uiCam.orthographicSize = Screen.height / 2;
            uiCam.depth = 10;
            // It renders only the layer named UI, which AddUIChild assigns to the object passed to
            // it.
            uiCam.cullingMask = 1 << LayerMask.NameToLayer("UI");
            uiCam.useOcclusionCulling = false;
            uiCam.nearClipPlane = -500;
            uiCam.farClipPlane = 500;

            // The camera is registered with CamManager so that code outside this class can reach
            // it.
            CamManager.Instance.UICam = uiCam;
        }

        /// <summary>
        /// Uses the same setup as the UI camera but is not registered with CamManager.
        /// </summary>
        void CreateStoryCam()
        {
            storycamGO = new GameObject("UI_Story_Cam");
            storycamGO.transform.SetParent(transform);
            storycamGO.transform.position = new Vector3(Screen.width / 2, Screen.height / 2, 0);
            storyCam = storycamGO.AddComponent<Camera>();
            storyCam.clearFlags = CameraClearFlags.Depth;
            storyCam.depthTextureMode = DepthTextureMode.None;
            storyCam.orthographic = true;
            storyCam.orthographicSize = Screen.height / 2;
            storyCam.depth = 10;
            storyCam.cullingMask = 1 << LayerMask.NameToLayer("UI");
            storyCam.useOcclusionCulling = false;
            storyCam.nearClipPlane = -500;
            storyCam.farClipPlane = 500;
        }

        public void AddUIChild(GameObject g)
        {
            g.layer = LayerMask.NameToLayer("UI");
            // Uses the static rootGO, which is set only when Instance created this component.
            g.transform.SetParent(rootGO.transform);
        }

        public Canvas AddCanvas(GameObject g, int depth)
        {
            Canvas canvas = g.AddComponent<Canvas>();

            canvas.renderMode = RenderMode.ScreenSpaceCamera;
            canvas.sortingOrder = depth;
            canvas.pixelPerfect = false;
            canvas.planeDistance = 0;
            canvas.worldCamera = uiCam;
            return canvas;
        }

        public void SetCameraType(ECameraType type, Canvas canvas = null)
        {
            Camera theCam = uiCam;
            if (type == ECameraType.Normal)
            {
                if (storyCam != null)
                {
                    storyCam.enabled = false;
                    // The story camera is destroyed rather than kept, so each switch to Story
                    // builds a new one.
                    DestroyImmediate(storycamGO);
                    storyCam = null;
                    storycamGO = null;
                }
                uiCam.enabled = true;
                theCam = uiCam;
                EffectManager.Instance.ShowEffect();
            }
            else if (type == ECameraType.Story)
            {

                if (storyCam == null)
                {
                    CreateStoryCam();
                }
                else
                {
                    storyCam.enabled = true;
                }
                uiCam.enabled = false;
                theCam = storyCam;
                EffectManager.Instance.HideEffect();
            }

            // Only the given canvas is rebound; other canvases keep their current worldCamera.
            if (canvas != null)
            {
                canvas.worldCamera = theCam;
            }
        }
    }
}
