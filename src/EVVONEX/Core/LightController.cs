using EVVONEX.Scene;
using UnityEngine;
using UnityEngine.Rendering;

namespace EVVONEX.Core
{
    public class LightController
    {
        static LightController instance;
        private const string lightRootName = "[Light]";
        private GameObject lightGO;
        private GameObject rootGO;
        public static LightController Instance
        {
            get
            {
                if (instance == null) { instance = new LightController(); }
                return LightController.instance;
            }
        }


        public Vector3 DirectLightDir
        {
            get
            {
                if (lightGO != null)
                {
                    return lightGO.transform.forward;
                }
                return Vector3.down;
            }
        }
        public void SetLight(DirectionalLightVO dLightVO)
        {
            if (lightGO == null)
            {
                lightGO = new GameObject("DL");
            }
            Light lp = lightGO.GetComponent<Light>();
            if (lp == null)
            {
                lp = lightGO.AddComponent<Light>();
            }
            
            lp.type = LightType.Directional;
            lightGO.transform.rotation = dLightVO.angle;
         

            lp.color = dLightVO.lightColor;
            lp.cullingMask = dLightVO.cullingMask;
            lp.intensity = dLightVO.intensity;
            lp.bounceIntensity = dLightVO.bounceIntensity;

            SetLightParent();


#if UNITY_EDITOR
            CamManager.Instance.CreateShadowCam();

            RenderSettings.ambientMode = AmbientMode.Flat;
            RenderSettings.ambientLight = Color.gray;
#else 
           CamManager.Instance.CreateShadowCam();

            RenderSettings.ambientMode = AmbientMode.Flat;
            RenderSettings.ambientLight = Color.gray;
#endif


        }
        private void SetLightParent()
        {
            if (rootGO != null)
            {
                lightGO.transform.SetParent(rootGO.transform);

            }
            else
            {
                rootGO = GameObject.Find(lightRootName);
                if (rootGO == null)
                {
                    rootGO = new GameObject(lightRootName);
                }

                lightGO.transform.SetParent(rootGO.transform);
            }
        }
    }

    //非视野是部分的阴影生成器 goto_LightController
    public class RealtimeShadow : MonoBehaviour
    {
        Matrix4x4 correction;
        Camera cam;
        RenderTexture renTex;

        void Start()
        {
            InitCorrectMatrix();
            cam = this.gameObject.GetComponent<Camera>();
            cam.aspect = 1;
            cam.orthographic = true;
            cam.depthTextureMode = DepthTextureMode.None;
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.backgroundColor = new Color(0, 0, 0, 0);
            cam.rect = new Rect(0, 0, 1, 1);
            cam.farClipPlane = 20;

            renTex = new RenderTexture(256, 256, 32);
            cam.cullingMask = (1 << LayerMask.NameToLayer("Player"));
            
            renTex.wrapMode = TextureWrapMode.Clamp;
            cam.targetTexture = renTex;

            Shader sh = ResourcesHelper.Load("shadowShader") as Shader;
            cam.SetReplacementShader(sh, null);

            Shader.SetGlobalTexture("_ShadowProjTex", renTex);
        }

        public void ChangeLevel(bool isOnlyPlayer)
        {
            cam.cullingMask = (1 << LayerMask.NameToLayer("Player"));
        }



        public void AdjustSize(float size)
        {
            if (cam != null)
            {
                cam.orthographicSize = size;
            }
        }

        void InitCorrectMatrix()
        {
            correction = Matrix4x4.identity;
            correction.SetColumn(3, new Vector4(0.5f, 0.5f, 0.5f, 1.0f));
            correction.m00 = 0.45f;
            correction.m11 = 0.45f;
            correction.m22 = 0.45f;
        }
        void OnPreRender()
        {
            if (cam == null)
            {
                return;
            }
            Matrix4x4 ShadowProjectM = correction * cam.projectionMatrix * cam.worldToCameraMatrix;
            Shader.SetGlobalMatrix("_ShadowProjectM", ShadowProjectM);
        }
        void OnDestroy()
        {
            renTex.Release();
        }
    }
}
