/*
 * Renders a preview of a character model into a RenderTexture with its own camera, at a spot far
 * from the main scene chosen by the container's index. ShowByEntityID drives each pass: it sizes
 * the texture, picks, reuses or builds the body model, attaches weapons and wing, and adds fantasy
 * and footprint effects. Body models are pooled in creatorList and matched by entity ID and part
 * names. Loading is asynchronous: MotionInfoLoaded and ActorSkinCreated finish the model and move
 * the ScreenFadeOut progress from 0 to 0.3 to 1. Current state lives in currentPreciewModel, which
 * HideOld resets.
 */
using System.Collections.Generic;
using UnityEngine;
using static EVVONEX.Core.CustomDebug;

namespace EVVONEX.Core
{

    /// <summary>
    /// 预览渲染容器
    /// </summary>
    public class PreRenderModelContainer
    {
        public PreRenderModelContainer(int index)
        {
            this.index = index;
            IsInUsed = false;

            //创建预渲染用的摄像机,可以开启后反复使用
            CreatePrerenderCamera();
            creatorList = new List<ModelEntityCreater>();
            weaponInsArray = new WeaponInstance[2];

            // With a replacement shader the camera renders only objects whose shaders carry a
            // RenderTag tag matching one in pActorShader, drawing them with that shader's matching
            // subshader.
            prerenderCam.SetReplacementShader(ResourcesHelper.Load("pActorShader") as Shader, "RenderTag");
            //渲染出来地点,远离主相机
            renderActorPos = PosByIndex();
            // The camera sits 0.8 up and 2.5 along +z from the model; with the 180° yaw set in
            // CreatePrerenderCamera it looks back along -z at the model.
            prerenderCam.transform.position = renderActorPos + new Vector3(0f, 0.8f, 2.5f);

            this.prerenderCam = prerenderCam;


            // The fade component lives on the camera object and is destroyed with it.
            screenFadeOut = prerenderCam.gameObject.AddComponent<ScreenFadeOut>();
            screenFadeOut.ChangeType(ScreenFadeOut.EChangeFXType.SmallScreen);

            bgFxName = ConstTable.GroundEffectFx();
        }


        public bool IsInUsed { get; set; }

        private Vector3 PosByIndex()
        {
            // Each index gets its own x, 20 units apart: index 0 gives (-100,0,100), index 2 gives
            // (-140,0,100).
            return new Vector3(-100 - 20 * index, 0, 100f);
        }

        public void Active()
        {
            IsInUsed = true;
            // Enabling the camera object resumes rendering into the texture, and IsInUsed marks
            // this container as taken.
            if (prerenderCamGO != null)
            {
                prerenderCamGO.SetActive(true);
            }
        }

        public void DeActive()
        {
            IsInUsed = false;
            if (prerenderCamGO != null)
            {
                prerenderCamGO.SetActive(false);
            }

            //因为界面用图片保存，这个时候可以隐藏了
            HideOld(currentPreciewModel);
        }


        public RenderTexture TargetTexture
        {
            get
            {
                // Null once Destroy has removed the camera.
                if (prerenderCam != null)
                {
                    return prerenderCam.targetTexture;
                }

                return null;
            }
        }

        //创建渲染摄像机
        private void CreatePrerenderCamera()
        {
            //判断是否已创建
            if (prerenderCamGO == null)
            {
                // A second call returns early and keeps the first camera; the name carries the
                // index so each container's camera object is distinct.
                prerenderCamGO = new GameObject("PrerenderCamGO_" + index);
            }
            else
            {
                return;
            }

            //add camera
            prerenderCam = prerenderCamGO.AddComponent<Camera>();

            //set transform Data
            prerenderCam.transform.eulerAngles = new Vector3(0, 180, 0);

            //set prerender atempts
            prerenderCam.clearFlags = CameraClearFlags.SolidColor;
            // Clearing to fully transparent black leaves everything around the model transparent
            // in the texture.
            prerenderCam.backgroundColor = new Color(0, 0, 0, 0);
            prerenderCam.depthTextureMode = DepthTextureMode.None;
            prerenderCam.orthographic = false;
            prerenderCam.depth = 0;

            prerenderCam.useOcclusionCulling = false; //性能优化 

            prerenderCam.nearClipPlane = 0.1f;
            prerenderCam.farClipPlane = 40;
        }

        //销毁
        public void Destroy()
        {
            // Weapon slots are destroyed from last to first after their prop is cleared, then the
            // array is replaced with two empty slots.
            if (weaponInsArray != null && weaponInsArray.Length > 0)
            {
                for (int i = weaponInsArray.Length - 1; i >= 0; i--)
                {
                    WeaponInstance ins = weaponInsArray[i];

                    if (ins != null)
                    {
                        ins.ChangeProp(null);
                        ins.Destroy();
                    }

                    ins = null;
                }
            }

            weaponInsArray = new WeaponInstance[2];

            if (wingIns != null) {
                wingIns.ChangeProp(0);
                wingIns.Destroy();
                wingIns = null;
            }

            // Fantasy and footprint effects are removed through the current creator, so this runs
            // before the creator is dropped below.
            HideFantasy();
            HideFootprint();

            //释放资源
            if (modelrenderTexture != null)
            {
                modelrenderTexture.Release();
            }

            if (prerenderCamGO != null)
            {
                Object.Destroy(prerenderCamGO);
                prerenderCamGO = null; prerenderCam = null;
            }

            if (creatorList != null)
            {
                // Every pooled creator recycles its model; the list then becomes null, so
                // FindTheSameCreator and FindActivedCreator return null afterwards.
                for (int i = 0; i < creatorList.Count; i++)
                {
                    ModelEntityCreater creator = creatorList[i];
                    creator.RecycleModel();

                }

                creatorList = null;
            }

            modelEntityCreater = null;
        }

        /// <summary>
        /// Builds a flat quad on the XZ plane spanning min*size to max*size on both axes; e.g. min
        /// -0.5, max 0.5 and size 2 put the corners at ±1. The triangles (1,3,0) and (1,2,3) share
        /// the 1–3 diagonal, and the UVs map the whole 0–1 texture over the quad.
        /// </summary>
        private Mesh CreateDetailMesh(float min, float max, float size)
        {
            Mesh tergetMesh = new Mesh();

            int[] triangles = new int[] { 1, 3, 0, 1, 2, 3 };        //前方为逆时针
            Vector3[] vectors = new Vector3[4];
            Vector2[] uvs = new Vector2[4];
            vectors[0] = new Vector3(max * size, 0, max * size);         //右上角
            vectors[1] = new Vector3(max * size, 0, min * size);         //右下角
            vectors[2] = new Vector3(min * size, 0, min * size);         //左下角
            vectors[3] = new Vector3(min * size, 0, max * size);                 //左上角

            //右上角
            float maea = 1;
            float meb = 1;
            //右下角
            float mec = 1;
            float med = 0;
            //左下角
            float mee = 0;
            float mef = 0;
            //左上角
            float meg = 0;
            float meh = 1;


            uvs[0] = new Vector2(maea, meb);
            uvs[1] = new Vector2(mec, med);
            uvs[2] = new Vector2(mee, mef);
            uvs[3] = new Vector2(meg, meh);

            tergetMesh.vertices = vectors;
            tergetMesh.triangles = triangles;
            tergetMesh.uv = uvs;

            return tergetMesh;
        }

        /// <summary>
        /// Order matters: the texture is bound first, the body model is chosen next, and weapons,
        /// fantasy and footprint then attach to whatever model that step left in
        /// modelEntityCreater.
        /// </summary>
        public void ShowByEntityID(PreviewModelInfo previewModelInfo)
        {
            SetRenderTexture(previewModelInfo);

            ShowBaseModel(previewModelInfo);

            ShowWeapon(previewModelInfo);

            ShowFantasy(previewModelInfo);

            ShowFootprint(previewModelInfo);
        }

        //设置渲染纹理
        private void SetRenderTexture(PreviewModelInfo previewModelInfo)
        {
            // The texture is twice the requested size, floored first: a width of 300.7 gives 600.
            int rawImageWidth = Mathf.FloorToInt(previewModelInfo.width) * 2;
            int rwaImageHeight = Mathf.FloorToInt(previewModelInfo.height) * 2;

            //超出最大尺寸时压缩
            float sizeFactor = 1f;
            // Width and height each give a shrink factor against Config.rawImageMaxSize, and the
            // smaller one wins, so both sides scale by the same amount.
            if (rawImageWidth > Config.rawImageMaxSize) {
                sizeFactor = Config.rawImageMaxSize / rawImageWidth;
            }

            if (rwaImageHeight > Config.rawImageMaxSize) {
                float heightFactor = Config.rawImageMaxSize / rwaImageHeight;
                if (heightFactor < sizeFactor) {
                    sizeFactor = heightFactor;
                }
            }

            if (sizeFactor < 1f) {
                rawImageWidth = Mathf.FloorToInt(rawImageWidth * sizeFactor);
                rwaImageHeight = Mathf.FloorToInt(rwaImageHeight * sizeFactor);
            }

            // A size change releases the old texture and a new one with a 24-bit depth buffer is
            // created; an unchanged size keeps the existing texture.
            if (modelrenderTexture != null)
            {
                int oldWidth = modelrenderTexture.width;
                int oldHeight = modelrenderTexture.height;

                //保存的纹理需要更新就释放
                if (rawImageWidth != oldWidth || rwaImageHeight != oldHeight)
                {
                    modelrenderTexture.Release();
                    modelrenderTexture = null;
                }
            }

            if (modelrenderTexture == null)
            {
                modelrenderTexture = new RenderTexture(rawImageWidth, rwaImageHeight, 24);
            }

            if (prerenderCam != null)
            {
                // The camera renders into this texture from now on, and TargetTexture exposes it.
                prerenderCam.targetTexture = modelrenderTexture;
            }
        }

        //展示基础模型
        private void ShowBaseModel(PreviewModelInfo previewModelInfo)
        {
            //显示主体需要做两件事  1有创建脚本没有创建脚本     2有需求实体      无需求实体

            //0 都不需要    1创建脚本    2换装

            int oper = 0;

            List<string> detailNames = previewModelInfo.partNames;
            // A different or zero entity ID means a new model is needed (1). With the same ID, a
            // part change (2) is found when the old list is null or an old name is missing from
            // the new list; e.g. old [a0, b1] and new [a0, c1] give 2 because b1 is gone.
            if (!HasTheSameBone(previewModelInfo, currentPreciewModel))
            {
                oper = 1;
            }
            else if (detailNames != null)
            {
                List<string> newNames = previewModelInfo.partNames;

                List<string> oldNames = currentPreciewModel.partNames;

                if (oldNames == null)
                {
                    oper = 2;
                    oldNames = new List<string>();
                }

                for (int i = 0; i < oldNames.Count; i++)
                {
                    string oldName = oldNames[i];

                    if (!newNames.Contains(oldName))
                    {
                        oper = 2;
                        break;
                    }
                }
            }

            // The old model is hidden only when the ID actually changes; when both IDs are 0
            // nothing is hidden.
            if (oper == 1 && currentPreciewModel.entityID != previewModelInfo.entityID)
            {
                HideOld(currentPreciewModel);
            }

            // Compared before currentPreciewModel is overwritten on the next line, while the old
            // colour is still available.
            bool showWaveColor = currentPreciewModel.waveColor != previewModelInfo.waveColor;

            currentPreciewModel = previewModelInfo;
            aniType = previewModelInfo.aniType;
            if (oper == 1)
            {
                ShowNew(currentPreciewModel);

                CreateBgFxIfNeeded();
            }
            else if (oper == 2)
            {
                ChangeSkin(currentPreciewModel);

                CreateBgFxIfNeeded();
            }
            else
            {
                // Same body and parts: the current creator is reused, camera data is reapplied and
                // the animation restarted, and the wave colour is set only if it changed.
                ApplyCamData();

                this.modelEntityCreater.Active();

                if (modelEntityCreater.GO != null)
                {
                    GameObject modelGo = modelEntityCreater.GO;

                    aniType = previewModelInfo.aniType;

                    StartPlayAni(modelGo);

                    if (showWaveColor)
                    {
                        SetWaveColor(modelGo);
                    }
                }
            }

            // Rotation is reapplied on every pass, so a change to angle alone takes effect without
            // rebuilding the model.
            UpdateModelRotate();

            if (modelEntityCreater != null)
            {
                modelEntityCreater.OnDelayUpdate();

                if (previewModelInfo.needGround)
                {
                    // Graphics.DrawMesh lasts one frame, so the ground stays only while this runs
                    // every frame; it is drawn at the model's spot and only for this container's
                    // camera.
                    GroundDrawer.DrawGround(PosByIndex(), prerenderCam);
                }
            }
        }

        private void CreateBgFxIfNeeded()
        {
            //去除脚底特效判断
            if (currentPreciewModel.needGround && currentPreciewModel.needGroundFx)
            {
                //因为场景可以隐藏和显示，所以要注意重新指向
                if (bgFx == null || !bgFx.activeSelf)
                {
                    // The effect is recreated when it is missing or inactive, provided the
                    // ground-effect name read in the constructor is non-empty.
                    if (!string.IsNullOrEmpty(bgFxName))
                    {
                        bgFx = EffectManager.Instance.CreateSkillEffect(bgFxName, 0);
                    }
                }

                if (bgFx != null)
                {
                    // Moved to the model's spot on every pass, including when the effect is
                    // reused.
                    bgFx.transform.position = this.renderActorPos;
                }
            }
            else
            {
                if (bgFx != null)
                {
                    // Without ground or ground effect the effect is stopped and forgotten, so
                    // turning it back on creates a new one.
                    EffectManager.Instance.StopEffect(bgFx);
                    bgFx = null;
                }
            }

        }
        //设置透光颜色
        private void SetWaveColor(GameObject rootGO)
        {
            // Only the SkinnedMeshRenderer on the root object is tinted, so renderers on child
            // objects keep their colour; materials gives this renderer's own material instances.
            SkinnedMeshRenderer body_rd = rootGO.GetComponent<SkinnedMeshRenderer>();
            if (null != body_rd)
            {
                for (int i = 0; i < body_rd.materials.Length; i++)
                {
                    Material material = body_rd.materials[i];

                    material.SetColor("_WaveColor", currentPreciewModel.waveColor);
                }
            }
        }

        //更新角度
        private void UpdateModelRotate()
        {
            if (modelEntityCreater != null)
            {
                GameObject go = modelEntityCreater.GO;

                if (go != null)
                {
                    // Only yaw is set, from the preview's angle; pitch and roll are reset to 0.
                    go.transform.eulerAngles = new Vector3(0, currentPreciewModel.angle, 0);
                }
            }

        }

        //是否有同样跟骨骼
        private bool HasTheSameBone(PreviewModelInfo modelInfoA, PreviewModelInfo modelInfoB)
        {
            //a是新的  b是老的

            if (modelInfoA.entityID == 0)
            {
                // ID 0 never matches, so an empty request always takes the new-model branch, where
                // ShowNew then does nothing.
                return false;
            }

            if (modelInfoA.entityID == modelInfoB.entityID)
            {
                return true;
            }

            //没有相同跟骨骼
            return false;
        }

        //显示武器
        private void ShowWeapon(PreviewModelInfo previewModelInfo)
        {
            string[] weaponArray = previewModelInfo.weaponNames;
            int wingID = previewModelInfo.wingID;

            // A null weapon list empties both slots but keeps their instances for reuse.
            if (weaponArray == null)
            {
                WeaponInstance ins = weaponInsArray[0];

                if (ins != null)
                {
                    ins.ChangeProp(null);
                }

                ins = weaponInsArray[1];

                if (ins != null)
                {
                    ins.ChangeProp(null);
                }
            }

            if (wingID == 0 && wingIns != null) {
                wingIns.ChangeProp(0);
            }

            // With no weapons and no wing there is nothing to attach, and the model isn't needed.
            if (weaponArray == null && wingID == 0) {
                return;
            }

            GameObject masterGO=null;
            if (modelEntityCreater != null)
            {
                masterGO = modelEntityCreater.GO;
                // A creator whose model hasn't finished loading stops the attach; a later pass
                // with the loaded model completes it.
                if (masterGO == null)
                {
                    return;
                }
            }

            //取出第一个武器名进行附加
            string weaponName = weaponArray != null ? weaponArray[0] : null;
            // A non-null list must have at least two entries: slot 0 is the main weapon, slot 1
            // the second.
            string weaponName2 = weaponArray != null ? weaponArray[1] : null;

            if (!string.IsNullOrEmpty(weaponName))
            {
                WeaponInstance ins = weaponInsArray[0];
                // Each slot's instance is created once and bound to the model; later passes rebind
                // it with ResetGO, since the model object may differ.
                if (ins == null)
                {
                    ins = new WeaponInstance();
                    weaponInsArray[0] = ins;
                    ins.Init(EPropInstanceType.MainWeapon, masterGO);
                }
                else
                {
                    ins.ResetGO(masterGO);
                }

                ins.ChangeProp(weaponName);
                ins.Update();

            }
            else
            {
                WeaponInstance ins = weaponInsArray[0];
                if (ins != null)
                {
                    ins.ChangeProp(null);
                }
            }

            if (!string.IsNullOrEmpty(weaponName2))
            {
                WeaponInstance ins = weaponInsArray[1];
                if (ins == null)
                {
                    ins = new WeaponInstance();
                    weaponInsArray[1] = ins;
                    ins.Init(EPropInstanceType.SecondWeapon, masterGO);
                }
                else
                {
                    ins.ResetGO(masterGO);
                }

                ins.ChangeProp(weaponName2);
                ins.Update();
            }
            else
            {
                WeaponInstance ins = weaponInsArray[1];
                if (ins != null)
                {
                    ins.ChangeProp(null);
                }
            }

            // The wing follows the same pattern, keyed by a positive wingID, and 0 clears its
            // prop.
            if (wingID > 0) {
                if (wingIns == null) {
                    wingIns = new WingInstance();
                    wingIns.Init(EPropInstanceType.Wing, masterGO);
                } else {
                    wingIns.ResetGO(masterGO);
                }
                wingIns.ChangeProp(wingID);
                wingIns.Update();
            }
            else if (wingIns !=null) {
                wingIns.ChangeProp(0);
            }

        }

        //隐藏武器
        private void HideWeapon()
        {
            // Weapon instances are hidden without clearing their props, unlike HideWing, which
            // clears the wing's prop.
            if (weaponInsArray == null)
            {
                return;
            }

            for (int i = 0; i < weaponInsArray.Length; i++)
            {
                WeaponInstance ins = weaponInsArray[i];
                if (ins != null)
                {
                    ins.Hide();
                }
            }
        }

        private void HideWing() {
            if (wingIns == null) {
                return;
            }

            wingIns.ChangeProp(0);
        }

        //隐藏旧
        private void HideOld(PreviewModelInfo previewModelInfo)
        {
            //湮灭时   没有id 不需要隐藏
            if (previewModelInfo.entityID == 0)
            {
                return;
            }

            ModelEntityCreater activedCreater = FindActivedCreator();
            if (activedCreater != null)
            {
                //黑洞置为1时消失
                if (screenFadeOut != null)
                {
                    screenFadeOut.SetProcess(1.0f);
                }

                //所有时间都完毕
                activedCreater.Deactive();


            }

            HideWeapon();
            HideWing();

            HideFantasy();
            HideFootprint();

            // Replaces the record with a fresh one, so later comparisons no longer see the hidden
            // model's ID, parts or colour.
            currentPreciewModel = new PreviewModelInfo();
        }

        //显示新
        private void ShowNew(PreviewModelInfo previewModelInfo)
        {
            uint newID = previewModelInfo.entityID;

            //没有要切换的id就不显示
            if (newID == 0)
            {
                return;
            }

            // Only idle creators (IsInUse false) with the same ID and part names are taken from
            // the pool.
            ModelEntityCreater sameCreator = FindTheSameCreator(previewModelInfo, false);

            if (sameCreator != null)       //找到了就从池里面取出来用
            {
                modelEntityCreater = sameCreator;

                ApplyCamData();

                modelEntityCreater.Active();

                if (modelEntityCreater.GO != null)
                {
                    GameObject modelGo = modelEntityCreater.GO;

                    StartPlayAni(modelGo);

                    SetWaveColor(modelGo);
                }

            }
            else
            {
                List<string> detail = previewModelInfo.partNames;
                if (detail != null)
                {
                    // When part names are present, MotionInfoLoaded applies them; without them the
                    // creator is created with isAuto true.
                    modelEntityCreater = CreateCreator(previewModelInfo, false);
                }
                else
                {
                    modelEntityCreater = CreateCreator(previewModelInfo, true);
                }

                // New creators stay in the pool for later reuse; fade progress restarts at 0 and
                // the load callbacks move it on.
                creatorList.Add(modelEntityCreater);

                //黑洞到2后再显示
                if (screenFadeOut != null)
                {
                    screenFadeOut.SetProcess(0f);
                }
            }
        }

        //全为空
        private bool IsAllDetailEmpty(List<string> details)
        {
            // Returns true when every entry is null or empty, including for an empty list.
            bool allEmpty = true;
            for (int i = 0; i < details.Count; i++)
            {
                string tmpName = details[i];

                //非空时跳出换装
                if (!string.IsNullOrEmpty(tmpName))
                {

                    allEmpty = false;
                    break;

                }
            }

            if (allEmpty)
            {
                return true;
            }

            return false;
        }

        //更换皮肤
        void ChangeSkin(PreviewModelInfo previewModelInfo)
        {
            // Expects partNames to hold at least two entries; the first two go to ChangeModel, and
            // OnSkinChanged reapplies the wave colour when the change completes.
            if (this.modelEntityCreater != null)
            {
                //功能与动态模型近似，复用
                modelEntityCreater.ChangeModel(previewModelInfo.partNames[0], previewModelInfo.partNames[1], OnSkinChanged);

                ApplyCamData();
            }

        }

        private void OnSkinChanged(string name, object oj)
        {
            if (modelEntityCreater.GO != null)
            {
                GameObject modelGo = modelEntityCreater.GO;

                SetWaveColor(modelGo);
            }
        }


        //创建
        private ModelEntityCreater CreateCreator(PreviewModelInfo previewModelInfo, bool isAuto)
        {
            uint newID = previewModelInfo.entityID;

            modelEntityCreater = new ModelEntityCreater();
            // Two callbacks are registered: MotionInfoLoaded receives the entity data and
            // ActorSkinCreated the built root object.
            modelEntityCreater.CreateModel(newID, MotionInfoLoaded, ActorSkinCreated, isAuto);

            return modelEntityCreater;
        }

        private void MotionInfoLoaded(string name, object oj)
        {
            if (screenFadeOut != null)
            {
                screenFadeOut.SetProcess(0.3f);
            }

            EntityVO entityVO = oj as EntityVO;

            string boneName = entityVO.boneName;                    //跟骨骼名
            List<string> detailNames = entityVO.partNames;      //部件名s

            List<string> needChangeNames = currentPreciewModel.partNames;
            // Starts from the entity's default parts; each requested name replaces the default
            // ending in the same 0 or 1, e.g. defaults [coatA0, hatA1] with request [coatB0]
            // become [coatB0, hatA1].
            string[] partStrs = detailNames.ToArray();

            bool diff = false;

            if (needChangeNames != null)
            {
                for (int i = 0; i < needChangeNames.Count; i++)
                {

                    string needChangeName = needChangeNames[i];

                    if (!string.IsNullOrEmpty(needChangeName))
                    {
                        for (int j = 0; j < detailNames.Count; j++)
                        {

                            string oldName = detailNames[j];

                            if (IsTheSamePart(oldName, needChangeName))
                            {
                                if (!string.Equals(oldName, needChangeName))
                                {
                                    partStrs[j] = needChangeName;
                                    diff = true;
                                }
                            }
                        }
                    }
                }
            }

            ApplyCamData();


            // A new skin is requested here only when the preview info lists part names.
            if (needChangeNames != null)
            {
                if (this.modelEntityCreater != null)
                {
                    modelEntityCreater.RequestActorSkin(boneName, partStrs);
                }
            }
        }

        private bool IsTheSamePart(string aString, string bString)
        {
            // Two names count as the same part slot when both end in 0 or both end in 1; any other
            // ending, even a shared one such as 2, never matches.
            if (aString.EndsWith("0") && bString.EndsWith("0"))
            {
                return true;
            }

            if (aString.EndsWith("1") && bString.EndsWith("1"))
            {
                return true;
            }

            return false;
        }

        private void ActorSkinCreated(string name, object obj)
        {
            if (screenFadeOut != null)
            {
                screenFadeOut.SetProcess(1.0f);
            }

            GameObject rootGO = obj as GameObject;

            if (rootGO != null)
            {
                // The loaded model is reset to unit scale and moved to this container's spot
                // before the animation and colour are applied.
                rootGO.transform.localScale = Vector3.one;
                rootGO.transform.position = renderActorPos;

                StartPlayAni(rootGO);

                SetWaveColor(rootGO);
            }


        }

        //开始播放动画
        private void StartPlayAni(GameObject rootGO)
        {
            Animator animator = rootGO.GetComponent<Animator>();

            if (animator != null)
            {
                animator.enabled = true;

                // aniType was set from the preview info in ShowBaseModel.
                string aniName = GetAniType(aniType);

                animator.Play(aniName);
            }
        }

        private string GetAniType(int type)
        {
            //0 待机 1跑动
            string aniName = "idle";

            switch (type)
            {
                // Only 1 selects run; every other value plays idle.
                case 1:
                    aniName = "run";
                    break;
            }

            return aniName;
        }

        //摄像机数据
        private void ApplyCamData()
        {
            if (modelEntityCreater == null)
            {
                return;
            }

            //是否有 mirror cam data
            int camType = (int)currentPreciewModel.previewCamType;

            PreviewCamData[] camDataArray = modelEntityCreater.PreviewCamDataArray;            //这个是采用本体摄像机数据
            if (camDataArray == null || camDataArray.Length == 0)
            {
                return;
            }

            // previewCamType indexes the creator's camera presets; an index past the end leaves
            // the camera unchanged.
            if (camDataArray.Length > camType)
            {
                PreviewCamData camData = camDataArray[camType];

                //应用到摄像机上
                prerenderCam.transform.position = renderActorPos + camData.offsetPos;
                prerenderCam.transform.eulerAngles = camData.dir;
                prerenderCam.fieldOfView = camData.camFOV;

                //如果用了脚印后，向前面大概挪动
                if (currentPreciewModel.footprintID > 0) {
                    // With a footprint, the camera is pushed 3 units along world +z after the
                    // preset is applied.
                    Vector3 oriPos = prerenderCam.transform.position;
                    oriPos.z += 3f;
                    prerenderCam.transform.position = oriPos;
                }
            }
        }

        private ModelEntityCreater FindTheSameCreator(PreviewModelInfo previewModelInfo, bool isInUse)
        {
            //看看有没创建同样的
            if (this.creatorList == null)
            {
                return null;
            }

            int bid = (int)previewModelInfo.entityID;
            // Requests without part names never match a pooled creator, so ShowNew always builds a
            // new one for them.
            if (previewModelInfo.partNames != null)
            {
                List<string> targetAllDetailName = previewModelInfo.partNames;

                for (int i = 0; i < creatorList.Count; i++)
                {
                    ModelEntityCreater creator = creatorList[i];
                    //使用状态与isInUse一样
                    if ((creator.IsInUse == isInUse) && creator.IsTheSame(bid, targetAllDetailName))
                    {
                        return creator;
                    }
                }
            }

            return null;
        }

        //找到已使用的那个
        private ModelEntityCreater FindActivedCreator()
        {
            if (this.creatorList == null)
            {
                return null;
            }

            // Returns the first in-use creator in list order.
            for (int i = 0; i < creatorList.Count; i++)
            {
                ModelEntityCreater creator = creatorList[i];
                //使用状态为在使用
                if (creator.IsInUse)
                {
                    return creator;
                }
            }

            return null;
        }

        //特效类表现
        private void ShowFantasy(PreviewModelInfo previewModelInfo) {
            int fID = previewModelInfo.fantasyID;

            // Runs only when the ID changes; fantasyID is recorded only on success, so a failed
            // add is tried again on the next pass.
            if (fID != fantasyID) {
                HideFantasy();
                if (fID > 0) {
                    BindArtEffectVO data = FantasyTable.GetFantasyFxInfoByID(fID);

                    if (!string.IsNullOrEmpty(data.effectName)) {
                        string effectName = data.effectName;

                        bool suc = modelEntityCreater.AddAddictiveFx(effectName, 1);

                        if (suc) {
                            fantasyID = fID;
                        }
                    }
                }
            }
        }

        private void HideFantasy() {
            //有旧的就隐藏
            if (fantasyID > 0) {
                BindArtEffectVO data = FantasyTable.GetFantasyFxInfoByID(fantasyID);

                // fantasyID stays set when the table entry has no effect name.
                if (!string.IsNullOrEmpty(data.effectName)) {
                    string effectName = data.effectName;

                    modelEntityCreater.RemoveAddictiveFx(effectName);
                    fantasyID = 0;
                }
            }
        }

        private void ShowFootprint(PreviewModelInfo previewModelInfo) {
            int tmpFID = previewModelInfo.footprintID;
            CusProtobuf.FootMarkFxECont fvo = FxTable.GetFootmarkByID(tmpFID);

            // A changed ID removes the old footprint effect first.
            if (tmpFID != footprintId) {
                HideFootprint();
            }

            // Footprints are emitted no more often than the interval; e.g. interval 0.5 and a last
            // play at 10.0 mean the next one comes at Time.time 10.5 or later. lastFootprintTime
            // starts at 0.
            if (fvo != null && Time.time >= lastFootprintTime + fvo.interval) {
                BindArtEffectVO data = new BindArtEffectVO();
                data.effectName = fvo.name;
                data.isFootprint = true;
                data.lastTime = fvo.duration;
                // The effect's yaw follows the model's preview angle.
                data.offsetRot.y = currentPreciewModel.angle;

                bool suc = modelEntityCreater.AddAddictiveFx(data);

                if (suc) {
                    lastFootprintTime = Time.time;
                    footprintId = tmpFID;
                }
            }
        }

        private void HideFootprint() {
            //有旧的置为0
            if (footprintId > 0) {
                CusProtobuf.FootMarkFxECont fvo = FxTable.GetFootmarkByID(footprintId);

                // footprintId is cleared only when the table still has the entry.
                if (fvo != null) {
                    modelEntityCreater.RemoveAddictiveFx(fvo.name);
                    footprintId = 0;
                }
            }
        }

        private RenderTexture modelrenderTexture; //渲染出来的纹理

        //预渲染加载器
        private ModelEntityCreater modelEntityCreater;

        //creator列表
        private List<ModelEntityCreater> creatorList;

        //动作出现黑洞
        private ScreenFadeOut screenFadeOut;

        //预渲染用的摄像机
        private GameObject prerenderCamGO;
        private Camera prerenderCam;

        //渲染实体所在位置
        private Vector3 renderActorPos;


        //当前预览模型信息
        private PreviewModelInfo currentPreciewModel;

        /// <summary>
        /// Two slots: 0 is the main weapon, 1 the second weapon.
        /// </summary>
        private WeaponInstance[] weaponInsArray;

        private WingInstance wingIns;

        /// <summary>
        /// ID of the fantasy effect currently attached, 0 when none is attached.
        /// </summary>
        private int fantasyID;

        //背景特效
        private GameObject bgFx;
        /// <summary>
        /// Ground-effect name from ConstTable, read once in the constructor.
        /// </summary>
        private string bgFxName;

        //是否需要阴影
        private bool needShowShadow = false;

        /// <summary>
        /// Chooses this container's render position through PosByIndex and names its camera object.
        /// </summary>
        private int index;

        private int aniType;        //当前播放动画类型

        private int footprintId;            //当前脚印id
        private float lastFootprintTime;    //最后一次播脚印特效时间
    }
}
