/*
 * Shows a RawImage whose texture is produced at runtime, either by the map render manager or by a
 * pooled model renderer from PreRenderModelManager. SetRawImageProp stores an int array. Its third
 * element picks the source, and SetType turns that into renderType: -1 means nothing set, 0 means
 * a map texture, and 1 means a pooled renderer. StartRender and EndRender take and release the
 * rendererID that goes with it. Show, Hide, reuse and recycle call them, so a hidden view holds no
 * pooled renderer. Each Update asks GetRenderImage for the texture from the stored props, assigns
 * it, and keeps the image fully transparent until a texture is present.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClass]
    public class RawImageView : UIComponent
    {
        /// <summary>
        /// Holds the view data; ViewID and id both come from its buttonID.
        /// </summary>
        public RawImageVO bvo;

        /// <summary>
        /// White with zero alpha, used to hide the image without disabling it.
        /// </summary>
        private Color noInfoColor = new Color(1, 1, 1, 0);

        /// <summary>
        /// Caches the last alpha state applied, so the color is written only when it changes. It
        /// starts true, so the first SetRawImgColor(false) really applies transparency.
        /// </summary>
        private bool isRawImgShow = true;  

        /// <summary>
        /// The props array from SetRawImageProp. Elements 0 to 4 are width, height, type and two
        /// type-specific values. Further elements depend on the type, as read in GetRenderImage.
        /// </summary>
        private int[] rawImageProp;
        /// <summary>
        /// -1 means nothing is held, 0 means the map path, and any other value is an id from
        /// PreRenderModelManager that must be returned through RecycleRenderer.
        /// </summary>
        private int rendererID;
        private int renderType;

        public RawImageView()
        { }

        public string ViewID
        {
            get { return bvo.buttonID; }
        }

        public void Init(RawImageVO bvo)
        {
            compType = Core.EUICompType.RawImageView;
            // Both start at -1, so nothing renders until SetRawImageProp supplies props.
            rendererID = -1;
            renderType = -1;
            this.bvo = bvo;
            id = bvo.buttonID;
            OnInit();

            InitRectTrans(bvo.rTransInfo);
            // The RawImage must exist before SetRawImgColor below, because that method changes
            // nothing while rawImage is null.
            InitRawImage();

            // Start transparent; Update turns the image opaque once it is shown with a texture.
            SetRawImgColor(false);
        }

        public override void OnReuse()
        {
            base.OnReuse();
            if (rawImage != null)
                rawImage.enabled = true;

            SetRawImgColor(false);
            // The alpha is reset before Show, and the next Update decides from the assigned
            // texture whether the image becomes visible.
            Show();
        }

        public override void OnRecycle()
        {
            base.OnRecycle();
            if (rawImage != null)
                rawImage.enabled = false;
            // Hide releases any pooled renderer, so a recycled instance returns its renderer to
            // the pool.
            Hide();
        }

        public void SetAngle(float angle)
        {
            // Sets world-space Euler angles in degrees around z, which overrides any rotation
            // inherited from parents.
            rawImage.transform.eulerAngles = new UnityEngine.Vector3(0, 0, angle);
        }

        public void SetImage(RenderTexture rt)
        {
            if (rawImage != null)
            {
                rawImage.texture = rt;
            }
        }

        public void SetImage(Texture2D rt)
        {
            rawImage.texture = rt;
        }

        public override void Show()
        {
            base.Show();
            // Rendering resources are taken only when the view is actually visible after
            // base.Show.
            if (isViewShow)
            {
                if (rawImage != null)
                    rawImage.enabled = true;
                StartRender();
                ActiveTrigger();
            }
        }

        public override void Hide()
        {
            base.Hide();
            if (rawImage != null)
                rawImage.enabled = false;
            // Releases unconditionally, whatever the visibility, and also drops the alpha.
            EndRender();
            DeActiveTrigger();
            SetRawImgColor(false);

        }

        public override void ShowView()
        {
            base.ShowView();
        }

        public override void HideView()
        {
            base.HideView();
        }

        public void SetSizeDelta(Vector2 size)
        {
            if (ebv != null)
            {
                this.ebv.sizeDelta = size;
            }
        }

        public Vector2 GetSizeDelta()
        {
            if (ebv != null)
            {
                return ebv.sizeDelta;
            }
            return Vector2.zero;
        }

        /// <summary>
        /// Null props release the renderer. renderType is only set while no pooled renderer is
        /// held, so new props that arrive while one is held keep the current renderType.
        /// </summary>
        public void SetRawImageProp(int[] props)
        {

            rawImageProp = props;
            // Re-setup happens when no renderer is held, or when the current type is the map path,
            // which holds no pooled one. For example, while renderer 3 is held with renderType 1,
            // new Type0 props skip this block. Update then keeps taking the branch for type 1, but
            // GetRenderImage still switches on props[2] and returns the map texture. Note that
            // StartRender here does not check visibility.
            if (props != null && (rendererID == -1 || renderType == 0))
            {
                EndRender();
                SetType(props);
                StartRender();
            }
            else if (rendererID > -1 && props == null)
            {
                EndRender();
            }

            // This runs on every call with Type4 props, even when the setup block above was
            // skipped.
            if (props != null && props[2] == (int)LoadRawImageType.Type4)
            {
                //Type4 强制更新大地图相机
                Core.MapRenderManager.Instance.UpdateCamForBigMap();
            }
        }

        public void EndRawImageRender()
        {
            EndRender();
        }

        private void SetType(int[] props)
        {
            // Type0 and Type4 share the map render texture, so they need no pooled renderer. Every
            // other type asks the pool for one.
            int type = props[2];
            if (type == (int)LoadRawImageType.Type0 || type == (int)LoadRawImageType.Type4)
            {
                renderType = 0;
            }
            else
            {
                renderType = 1;
            }
        }

        private void StartRender()
        {
            if (renderType == -1) return;
            if (renderType == 1)
            {
                // A renderer is requested only when none is held, so calling Show repeatedly takes
                // one renderer, not many.
                if (rendererID == -1)
                {
                    int id = Core.PreRenderModelManager.Instance.GetUseableRenderer();
                    rendererID = id;
                }
            }
            else if (renderType == 0)
            {
                // 0 only marks the map path as active. No pooled renderer is held.
                rendererID = 0;
            }
        }

        private void EndRender()
        {
            if (renderType == -1) return;
            if (renderType == 1)
            {
                if (rendererID > -1)
                {
                    Core.PreRenderModelManager.Instance.RecycleRenderer(rendererID);
                    // Resetting to -1 makes a second EndRender a no-op, so the same id is not
                    // recycled twice.
                    rendererID = -1;
                }
            }
            else if (renderType == 0)
            {
                rendererID = -1;
            }
        }

        private void Update()
        {
            // IsShouldShow comes from the base class; when it is false the image is only made
            // transparent, and the texture is left as it is.
            if (!IsShouldShow)
            {
                SetRawImgColor(false);
                return;
            }
            if (renderType == 1)
            {
                // On the pooled path with no renderer held, for example after Hide, the image
                // stays transparent and no render is requested.
                if (rendererID == -1)
                {
                    SetRawImgColor(false);
                    return;
                }

                if (rawImageProp != null && rawImageProp.Length > 0)
                {
                    RenderTexture r = GetRenderImage(rawImageProp);
                    if (r != null)
                    {
                        SetImage(r);
                    }
                }
            }
            else if (renderType == 0)
            {
                if (rawImageProp != null && rawImageProp.Length > 0)
                {
                    RenderTexture r = GetRenderImage(rawImageProp);
                    if (r != null)
                    {
                        SetImage(r);
                    }
                }
            }

            // Visibility depends only on whether some texture is assigned. A texture from an
            // earlier frame keeps the image opaque even when GetRenderImage returned null this
            // frame, and also when renderType is -1.
            SetRawImgColor(rawImage != null && rawImage.texture != null);

        }

        private void SetRawImgColor(bool isActive)
        {
            if (isActive)
            {
                // The flag changes only when rawImage exists, so a call made before the image
                // exists is tried again on a later call.
                if (!isRawImgShow)
                {
                    if (rawImage != null)
                    {
                        rawImage.color = Color.white;
                        isRawImgShow = true;
                    }
                }
            }
            else
            {
                if (isRawImgShow)
                {
                    if (rawImage != null)
                    {
                        rawImage.color = noInfoColor;
                        isRawImgShow = false;
                    }
                }
            }
        }

        public GameObject GetGameObject()
        {
            return this.gameObject;
        }

        public RectTransform GetRectTransform()
        {
            return ebv;
        }

        public override Rect GetRect()
        {
            return base.GetRect();
        }


        /// <summary>
        /// Switches on props[2] through a local that hides the renderType field, so the chosen
        /// branch follows the props and not SetType. p1 and p2 are props[3] and props[4], and their
        /// meaning differs for each type. Unknown types return null.
        /// </summary>
        private RenderTexture GetRenderImage(int[] param)
        {
            int width = param[0];
            int height = param[1];
            int renderType = param[2];
            int p1 = param[3];
            int p2 = param[4];

            if (renderType == (int)LoadRawImageType.Type0)
            {
                //小地图
                Core.MapRenderManager.Instance.SetSize(width, height);
                Core.MapRenderManager.Instance.ChangeState(Core.MapRenderManager.EMapState.SmallMap);
                RenderTexture r = Core.MapRenderManager.Instance.MapRenderTexture;
                return r;
            }
            else if (renderType == (int)LoadRawImageType.Type4)
            {
                //大地图
                Core.MapRenderManager.Instance.SetSize(width, height);
                Core.MapRenderManager.Instance.ChangeState(Core.MapRenderManager.EMapState.BigMap);
                RenderTexture r = Core.MapRenderManager.Instance.MapRenderTexture;
                return r;
            }
            else if (renderType == (int)LoadRawImageType.Type1)
            {
                // Model previews need a pooled renderer, so without one they return null and
                // Update keeps whatever texture was assigned before.
                if (rendererID == -1)
                {
                    return null;
                }
                Core.PreviewModelInfo info = new Core.PreviewModelInfo();
                info.width = width;
                info.height = height;
                info.needShadow = true;
                uint entityID = (uint)p1;
                int wavaColorId = 0;
                // Optional trailing props: [5] a color id (default 0), [6] fantasyID (default 0),
                // [7] and [8] ground and ground-effect flags, where only an explicit 0 turns them
                // off.
                if (param.Length > 5)
                {
                    wavaColorId = param[5];
                }
                Color col = Core.FowingLightTable.GetFowingLightColorByID(wavaColorId);
                int fantasyID = 0;
                if (param.Length > 6)
                {
                    fantasyID = (int)param[6];
                }
                bool needGround = true;
                if (param.Length > 7)
                {
                    if (param[7] == 0)
                    {
                        needGround = false;
                    }
                }

                bool needGroundFx = true;
                if (param.Length > 8)
                {
                    if (param[8] == 0)
                    {
                        needGroundFx = false;
                    }
                }

                RenderTexture r = null;
                // An entity id of 0 selects the local player, built from its head and body part
                // names, its weapons and its wing. It uses the Near camera and returns null if
                // there is no player yet.
                if (entityID == 0)
                {
                    //自己的角色
                    //预览角色
                    Core.Actor a = Core.ActorManager.Instance.Player;
                    if (a == null) return null;

                    info.entityID = a.EntityID;
                    List<string> parts = new List<string>();
                    parts.Add(a.ActData.headName);
                    parts.Add(a.ActData.bodyName);
                    info.partNames = parts;
                    Core.PropOnActor o = a.propOnAct;
                    if (o != null)
                    {
                        info.weaponNames = o.GetAllWeaponsNames();
                        info.wingID = o.GetWingID();
                    }
                    info.previewCamType = Core.EPreviewCamType.Near;
                    info.waveColor = col;
                    info.fantasyID = fantasyID;
                    info.needGround = needGround;
                    info.needGroundFx = needGroundFx;
                    r = Core.PreRenderModelManager.Instance.PrerenderActor(rendererID, info);
                }
                else
                {
                    //预览Npc截图或者怪物
                    info.entityID = entityID;

                    // For other entities, props[4] is cast to a byte to give the camera type.
                    info.previewCamType = (Core.EPreviewCamType)(byte)param[4];
                    info.waveColor = col;
                    info.fantasyID = fantasyID;
                    info.needGround = needGround;
                    info.needGroundFx = needGroundFx;

                    r = Core.PreRenderModelManager.Instance.PrerenderActor(rendererID, info);
                }

                return r;
            }
            else if (renderType == (int)LoadRawImageType.Type2)
            {
                //装备头像
                if (rendererID == -1)
                {
                    return null;
                }

                int wavaColorId2 = 0;
                if (param.Length > 5)
                {
                    wavaColorId2 = param[5];
                }
                Color col = Core.FowingLightTable.GetFowingLightColorByID(wavaColorId2);
                int fantasyID = 0;
                if (param.Length > 6)
                {
                    fantasyID = (int)param[6];
                }
                bool needGround = true;
                if (param.Length > 7)
                {
                    if (param[7] == 0)
                    {
                        needGround = false;
                    }
                }

                bool needGroundFx = true;
                if (param.Length > 8)
                {
                    if (param[8] == 0)
                    {
                        needGroundFx = false;
                    }
                }

                Core.PreviewModelInfo info = new Core.PreviewModelInfo();

                // This branch always previews the local player with the Far camera. p1 holds the
                // angle times 100, so 4500 gives 45.
                Core.Actor a = Core.ActorManager.Instance.Player;

                if (a == null) return null;

                info.needShadow = true;
                info.width = width;
                info.height = height;
                info.entityID = a.EntityID;
                List<string> parts = new List<string>();
                parts.Add(a.ActData.headName);
                parts.Add(a.ActData.bodyName);
                info.partNames = parts;
                Core.PropOnActor o = a.propOnAct;
                if (o != null)
                {
                    info.weaponNames = o.GetAllWeaponsNames();
                    info.wingID = o.GetWingID();
                }

                info.previewCamType = Core.EPreviewCamType.Far;
                float p = p1 / 100.0f;
                info.angle = p;
                info.waveColor = col;
                info.fantasyID = fantasyID;
                info.needGround = needGround;
                info.needGroundFx = needGroundFx;
                RenderTexture r = Core.PreRenderModelManager.Instance.PrerenderActor(rendererID, info);
                return r;
            }
            else if (renderType == (int)LoadRawImageType.Type3)
            {
                //显示角色模型
                if (rendererID == -1)
                {
                    return null;
                }

                int wavaColorId3 = 0;
                if (param.Length > 5)
                {
                    wavaColorId3 = param[5];
                }
                Color col = Core.FowingLightTable.GetFowingLightColorByID(wavaColorId3);
                int fantasyID = 0;
                if (param.Length > 6)
                {
                    fantasyID = (int)param[6];
                }
                bool needGround = true;
                if (param.Length > 7)
                {
                    if (param[7] == 0)
                    {
                        needGround = false;
                    }
                }

                bool needGroundFx = true;
                if (param.Length > 8)
                {
                    if (param[8] == 0)
                    {
                        needGroundFx = false;
                    }
                }

                Core.PreviewModelInfo info = new Core.PreviewModelInfo();
                info.needShadow = true;
                info.width = width;
                info.height = height;
                // This branch previews entity p1 with the Far camera, and the angle comes from p2,
                // so 9000 gives 90.
                info.entityID = (uint)(p1);
                info.previewCamType = Core.EPreviewCamType.Far;
                float p = p2 / 100.0f;
                info.angle = p;
                info.waveColor = col;
                info.fantasyID = fantasyID;
                info.needGround = needGround;
                info.needGroundFx = needGroundFx;
                RenderTexture r = Core.PreRenderModelManager.Instance.PrerenderActor(rendererID, info);
                return r;
            }
            else if (renderType == (int)LoadRawImageType.Type5)
            {
                //显示换装差分角色模型
                if (rendererID == -1)
                {
                    return null;
                }

                // This branch reads props[5] to props[10] without checking the length, so Type5
                // props need at least 11 elements. The color, fantasy, ground, effect, footprint
                // and animation fields then move to [11] to [16].
                int entityID = param[5];
                int headID = param[6];
                int bodyID = param[7];
                int mhID = param[8];
                int shID = param[9];
                int wingID = param[10];

                int wavaColorId3 = 0;
                if (param.Length > 11)
                {
                    wavaColorId3 = param[11];
                }
                Color col = Core.FowingLightTable.GetFowingLightColorByID(wavaColorId3);
                int fantasyID = 0;
                if (param.Length > 12)
                {
                    fantasyID = param[12];
                }
                bool needGround = true;
                if (param.Length > 13)
                {
                    if (param[13] == 0)
                    {
                        needGround = false;
                    }
                }

                bool needGroundFx = true;
                if (param.Length > 14)
                {
                    if (param[14] == 0)
                    {
                        needGroundFx = false;
                    }
                }

                int footprintID = 0;
                if (param.Length > 15)
                {
                    footprintID = param[15];
                }

                int aniType = 0;
                if (param.Length > 16)
                {
                    aniType = param[16];
                }

                Core.PreviewModelInfo info = new Core.PreviewModelInfo();
                info.width = width;
                info.height = height;

                // p1 holds the angle times 100. p2 is cast to a byte to give the camera type, and
                // only the Far camera casts a shadow.
                float p = p1 / 100.0f;
                info.angle = p;
                int modelType = p2;
                info.previewCamType = (Core.EPreviewCamType)(byte)modelType;

                if (info.previewCamType == Core.EPreviewCamType.Far)
                {
                    info.needShadow = true;
                }
                else
                {
                    info.needShadow = false;
                }

                info.entityID = (uint)(entityID);

                int modelid1 = headID;
                // Each part or weapon id is mapped to its item model name and becomes null when
                // the item table has no entry. The wing id is passed on as it is.
                string modelname1 = GetModelname(modelid1);

                int modelid2 = bodyID;

                string modelname2 = GetModelname(modelid2);

                int modelid3 = mhID;
                string modelname3 = GetModelname(modelid3);

                int modelid4 = shID;
                string modelname4 = GetModelname(modelid4);


                int modelid5 = wingID;


                info.partNames = new List<string>() { modelname1, modelname2 };
                info.weaponNames = new string[] { modelname3, modelname4 };
                info.wingID = modelid5;

                info.waveColor = col;
                info.fantasyID = fantasyID;
                info.needGround = needGround;
                info.needGroundFx = needGroundFx;
                info.footprintID = footprintID;
                info.aniType = aniType;

                RenderTexture r = Core.PreRenderModelManager.Instance.PrerenderActor(rendererID, info);
                return r;
            }

            return null;

        }

        /// <summary>
        /// Returns the model field of the item table entry for that type id, or null when there is
        /// none.
        /// </summary>
        private string GetModelname(int id)
        {
            CusProtobuf.ItemECont o = Core.ItemTable.GetBaseInfoByTypeID(id);
            if (o != null)
            {
                return o.model;
            }
            return null;
        }

        public override void OnPressDown()
        {
        }

        public override void OnMove()
        {
        }

        public override void OnReleaseUp()
        {
        }
       
    }
}
