/*
 * Lazily created singleton that owns one instance of each camera mode, stored at the index its
 * ECamType casts to. Init must run first, because the per-frame methods rely on the array and
 * lists it creates. Each frame Upate swaps Follow and Dynamic according to GameSetting, updates
 * the active mode, positions the shadow camera and sets a shader global. LateUpate then sums the
 * active shakes into one offset and hands it to the active mode before that mode's LateUpdate.
 * UpdateCamData drops pending shakes, switches mode if needed and uploads placement data.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class CamManager
    {
        private static CamManager instance;
        public static CamManager Instance
        {
            get
            {
                if (instance == null) { instance = new CamManager(); }
                return instance;
            }
        }

        private ECamType currentType = ECamType.None;
        /// <summary>
        /// Indexed by (int)ECamType, so currentType must always name a filled slot.
        /// </summary>
        private AbstractCam[] camArray;

        /// <summary>
        /// Active shakes, and the indices of finished ones collected during a pass so they can be
        /// removed after the loop.
        /// </summary>
        private List<CamShakeData> shakeDataList;
        private List<int> toDeleteIndex;

        private Camera uiCam;
        public Camera UICam
        {
            get
            {
                return uiCam;
            }
            set
            {
                uiCam = value;
            }
        }

        private Camera mainCam;
        public Camera MainCam
        { 
            get
            {
                // Caches Camera.main on first access. Later reads reuse the cached value until it
                // becomes null.
                if (mainCam == null)
                {
                    mainCam = Camera.main;
                }
                return mainCam;
            }
        }

        /// <summary>
        /// Sum of the shake offsets for the current frame. It is reset after being handed to the
        /// active camera.
        /// </summary>
        private Vector3 offSetPos = Vector3.zero;

        GameObject camGO;
        RealtimeShadow realtimeShadow;

        public void Init()
        {
            this.shakeDataList = new List<CamShakeData>();
            this.toDeleteIndex = new List<int>();

            this.currentType = ECamType.None;

            // Slot i gets the mode whose ECamType casts to i. An index that matches no case stays
            // null.
            var camCount = 5;
            this.camArray = new AbstractCam[ camCount ];

            for( var i = 0; i < camCount; ++i ){
                switch ( (ECamType)i ){
                case ECamType.Follow:
                    this.camArray[ i ] = new FollowCam();
                    break;
                case ECamType.None:
                    this.camArray[ i ] = new DisableCam();
                    break;
                case ECamType.Dynamic:
                    this.camArray[ i ] = new DynamicCam();
                    break;
                case ECamType.Story:
                    this.camArray[ i ] = new StoryCam();
                    break;
                case ECamType.Static:
                    this.camArray[ i ] = new StaticCam();
                    break;
                }
            }
            //深度图
            this.MainCam.depthTextureMode = DepthTextureMode.None;
        }
        public void SendShakeInstance(CamShakeData instance)
        {
            this.shakeDataList.Add(instance);
        }

        /// <summary>
        /// 隐藏主场景相机
        /// </summary>
        public void HideMainCam()
        {
            if (this.MainCam != null)
            {
                MainCam.enabled = false;
            }
        }

        /// <summary>
        /// 打开主场景摄像机
        /// </summary>
        public void ShowMainCam()
        {
            if (this.MainCam != null)
            {
                MainCam.enabled = true;
            }
        }

        /// <summary>
        /// Level 4 turns the realtime shadow off, and any other level turns it on. Nothing happens
        /// before CreateShadowCam has run.
        /// </summary>
        public void ChangeShadowLevel(int level)
        {
            if (this.realtimeShadow != null)
            {
                this.realtimeShadow.ChangeLevel(level == 4 ? false : true);
            }
        }

        /// <summary>
        /// 仅供战斗场景调用
        /// </summary>
        public void CreateShadowCam()
        {
            // Reuses the existing GameObject, Camera and RealtimeShadow on repeated calls, so each
            // is created at most once.
            if (this.camGO == null)
            {
                this.camGO = new GameObject("ShadowCreator");
            }
            var cam = this.camGO.GetComponent<Camera>();
            if (cam == null)
            {
                cam = this.camGO.AddComponent<Camera>();
            }
            this.realtimeShadow = cam.GetComponent<RealtimeShadow>();
            if (realtimeShadow == null)
            {
                realtimeShadow = this.camGO.AddComponent<RealtimeShadow>();
            }
            
        }

        /// <summary>
        /// Does nothing until CreateShadowCam has run or while there is no player.
        /// </summary>
        private void UpdateShadowCamPos()
        {
            if (this.camGO == null)
            {
                return;
            }
            var mainActor = ActorManager.Instance.Player;
            if (mainActor == null)
            {
                return;
            }
            // The shadow camera sits 10 units back along the light direction from the player and
            // looks along that direction.
            float height = 10.0f;
            Vector3 pos = mainActor.Pos;
            Vector3 dir = LightController.Instance.DirectLightDir;
            this.camGO.transform.position = pos - dir * height;
            this.camGO.transform.rotation = Quaternion.LookRotation(dir);

            if (this.MainCam == null)
            {
                return;
            }

            var halfFOV = this.mainCam.fieldOfView / 2.0f;
            var theta = halfFOV * Mathf.Deg2Rad;
            var aspect = this.mainCam.aspect;
            var v3 = mainActor.Pos - this.mainCam.transform.position;
            var forward = this.mainCam.transform.forward;
            var distanceToTarget = Vector3.Dot(v3, forward);
            // Half the visible width of the main camera at the player's depth, scaled by 0.7. With
            // an FOV of 60, a depth of 10 and an aspect of 1.778: tan(30°) * 10 * 1.778 ≈ 10.26,
            // times 0.7 gives ≈ 7.18.
            var height1 = Mathf.Tan(theta) * distanceToTarget * aspect * 0.7f;
            this.realtimeShadow.AdjustSize(height1);
            
        }

        /// <summary>
        /// Same placement around an arbitrary point, but without the 0.7 factor, so the same
        /// numbers give ≈ 10.26.
        /// </summary>
        public void UpdateShadowCamPos(Vector3 refPos)
        {
            if (this.camGO == null)
            {
                return;
            }
            float height = 10.0f;
            Vector3 dir = LightController.Instance.DirectLightDir;
            this.camGO.transform.position = refPos - dir * height;
            this.camGO.transform.rotation = Quaternion.LookRotation(dir);

            if (this.MainCam == null)
            {
                return;
            }

            var halfFOV = this.mainCam.fieldOfView / 2.0f;
            var theta = halfFOV * Mathf.Deg2Rad;
            var aspect = this.mainCam.aspect;
            var v3 = refPos - this.mainCam.transform.position;
            var forward = this.mainCam.transform.forward;
            var distanceToTarget = Vector3.Dot(v3, forward);
            var height1 = Mathf.Tan(theta) * distanceToTarget * aspect;
            this.realtimeShadow.AdjustSize(height1);
        }

        /// <summary>
        /// Returns early for the same type, so StartState never reruns on the active mode. After
        /// Init the current type is None, so the first switch ends the DisableCam.
        /// </summary>
        public void ChangeCamMode(ECamType camType)
        {
            //数据不变则不更改相机类型
            if (camType == this.currentType) { return; }

            //让当前相机结束状态
            int lastArrIndex = (int)this.currentType;
            // The old mode ends before the new one starts, and the new one receives the re-enabled
            // main camera.
            this.camArray[lastArrIndex].EndState();

            //切换相机类型
            int arrIndex = (int)camType;
            MainCam.enabled = true;
            this.camArray[arrIndex].StartState(MainCam);

            this.currentType = camType;
        }

        /// <summary>
        /// Clearing the list cuts off any shake still in progress when new data arrives.
        /// </summary>
        public void UpdateCamData(ECamType camType, CamPosData cpd)
        {
            this.shakeDataList.Clear();

            //如果是特殊相机类型，要切换相机类型
            if (camType != currentType)
            {
                ChangeCamMode(camType);
            }

            int arrIndex = (int)camType;
            // After the possible switch this slot is the active mode, so a mode's StartState runs
            // before it receives the data.
            this.camArray[arrIndex].UploadData(cpd);
        }

        public void DealZoomValue(float delta)
        {
            if (camArray == null) { return; }
            AbstractCam cam = this.camArray[(int)currentType];
            if (cam != null)
            {
                cam.DealZoomValue(delta);
            }
        }

        /// <summary>
        /// Call once per frame before LateUpate.
        /// </summary>
        public void Upate()
        {
            if (this.camArray == null) { return; }

            // Static, None and Story are never switched here. A setting of 0 forces Dynamic to
            // Follow, and any other value forces Follow to Dynamic.
            if( this.currentType != ECamType.Static ){
                if( GameSetting.GetUseDynamicView() == 0 ){
                    if(this.currentType == ECamType.Dynamic ){
                        this.ChangeCamMode( ECamType.Follow );
                    }
                }
                else{
                    if(this.currentType == ECamType.Follow ){
                        this.ChangeCamMode( ECamType.Dynamic );
                    }
                }
            }

            AbstractCam cam = this.camArray[(int)currentType];
            if (cam != null)
            {
                cam.Update();
            }
            // Runs after the camera update, so the shadow sizing reads this frame's main camera
            // transform.
            UpdateShadowCamPos();
            UpdateShaderData();
        }

        /// <summary>
        /// Publishes the player position raised by 2 units as _ReflectPos with w = 0. Without a
        /// player, the global keeps its last value.
        /// </summary>
        void UpdateShaderData()
        {
            var mainActor = ActorManager.Instance.Player;
            if (mainActor != null)
            {
                var targetPos = mainActor.Pos;
                float targetHeight = 2.0f;
                targetPos += new Vector3(0.0f, targetHeight, 0.0f);
                UnityEngine.Shader.SetGlobalVector("_ReflectPos", new Vector4(targetPos.x, targetPos.y, targetPos.z, 0.0f));
            }
        }

        /// <summary>
        /// A shake that finishes this frame still adds its offset once before removal.
        /// </summary>
        private void UpdateShakeData()
        {
            this.offSetPos = Vector3.zero;
            for (int i = 0; i < this.shakeDataList.Count; ++i)
            {
                var be = this.shakeDataList[i];
                var offset = this.AnalyseOffset(be);
                this.offSetPos += offset;
                //需要删除的数据，记录索引
                if (this.IsShakeDataFinish(be))
                {
                    this.toDeleteIndex.Add(i);
                }
            }
            //删除无效数据
            for (int i = this.toDeleteIndex.Count - 1; i >= 0; --i)
            {
                // Indices were recorded in ascending order and are removed from the end, so each
                // RemoveAt leaves the earlier indices valid.
                int deleteIndex = this.toDeleteIndex[i];
                this.shakeDataList.RemoveAt(deleteIndex);
            }
            this.toDeleteIndex.Clear();
        }

        /// <summary>
        /// A shake is finished once Time.time reaches startTime + lastTime.
        /// </summary>
        private bool IsShakeDataFinish(CamShakeData be)
        {
            if (Time.time >= (be.startTime + be.lastTime))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each axis curve is sampled at the seconds elapsed since the start, and a missing curve
        /// contributes 0.
        /// </summary>
        private Vector3 AnalyseOffset(CamShakeData be)
        {
            float deltaTime = Time.time - be.startTime;

            float xOffset = 0.0f;
            if (be.xCurve != null)
            {
                xOffset = be.xCurve.Evaluate(deltaTime);
            }
            float yOffset = 0.0f;
            if (be.yCurve != null)
            {
                yOffset = be.yCurve.Evaluate(deltaTime);
            }
            float zOffset = 0.0f;
            if (be.zCurve != null)
            {
                zOffset = be.zCurve.Evaluate(deltaTime);
            }

            // Curve values (0.2, 0, 0.1) with a strongValue of 2 give (0.4, 0, 0.2).
            var offset = new Vector3(xOffset, yOffset, zOffset) * be.strongValue;

            // Rotates the offset into camera space, so x means the camera's right rather than
            // world x.
            if (be.localByCamera)
            {
                offset = MainCam.transform.rotation * offset;
            }
            return offset;
        }

        public void LateUpate()
        {
            if (this.camArray == null) { return; }

            UpdateShakeData();
            AbstractCam cam = this.camArray[(int)currentType];
            if (cam != null)
            {
                cam.ApplyOffset(offSetPos);
                this.offSetPos = Vector3.zero;

                cam.LateUpdate();
            }
        }

        public void Destroy()
        {
            
        }

    }
}
