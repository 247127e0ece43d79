/*
 * Frames the player together with the locked battle target, or the player alone when none is
 * locked. StartState and UploadData snap the camera to the stored offset, angle and field of view
 * when that data is present. Each LateUpdate then eases the position toward the spot from
 * MoveCamPos, adds the shake offset from ApplyOffset, and eases the view toward the midpoint of
 * the two. Zoom scales the framing distance through Ratio.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class DynamicCam : AbstractCam
    {
        private Actor targetActor = null;
        private CamPosData camPosData;
        private Vector3 shakeOffsetPos;

        public DynamicCam() { 
            this.camType = ECamType.Dynamic;
        }

        private const float minRatio = 0.5f;
        private float ratio;
        /// <summary>
        /// Clamped to [0.5, 1]; for example 1 + (-20 * 0.05) = 0 becomes 0.5.
        /// </summary>
        public float Ratio
        {
            set
            {
                float targetRatio = value;
                targetRatio = Mathf.Clamp(targetRatio, minRatio, 1.0f);
                ratio = targetRatio;
            }
            get
            {
                return ratio;
            }
        }

        /// <summary>
        /// A zero field of view marks absent data, which is the value of CamPosData.NULL.
        /// </summary>
        private bool IsCamPosNull(CamPosData cpd)
        {
            if (cpd.fieldOfView == 0.0f) { return true; }
            return false;
        }

        public override void StartState(Camera cam)
        {
            this.mainCam = cam;
            this.mainCam.transform.SetParent(null);

            targetActor = ActorManager.Instance.Player;
            // Zoom resets to 1, and the snap uses data stored by an earlier UploadData.
            ratio = 1.0f;

            if (!IsCamPosNull(this.camPosData))
            {
                if (targetActor != null)
                {
                    this.mainCam.transform.position = targetActor.Pos + camPosData.offset;
                    this.mainCam.transform.eulerAngles = camPosData.angle;
                    this.mainCam.fieldOfView = camPosData.fieldOfView;
                }
            }
        }

        /// <summary>
        /// Relies on StartState having set mainCam. Through CamManager.UpdateCamData, the mode
        /// switch runs first.
        /// </summary>
        public override void UploadData(CamPosData cpd)
        {
            this.camPosData = cpd;
            this.ratio = 1.0f;

            if (!IsCamPosNull(this.camPosData))
            {            
                    targetActor = ActorManager.Instance.Player;
                    if (targetActor != null)
                    {
                        this.mainCam.transform.position = targetActor.Pos + camPosData.offset;
                        this.mainCam.transform.eulerAngles = camPosData.angle;
                        this.mainCam.fieldOfView = camPosData.fieldOfView;
                    }            
            }
        }

        public override void EndState()
        {
            this.targetActor = null;
        }

        public override void Update()
        {

        }

        public override void LateUpdate()
        {
            if (Camera.main == null) { return; }
            //相机移动
            Vector3 targetPos = this.MoveCamPos();

            // 0.5 is used here as a distance: beyond it the camera eases, and within it the camera
            // snaps.
            float dis = Vector3.Distance(targetPos, this.mainCam.transform.position);
            Vector3 toPos = this.mainCam.transform.position;
            if (dis > minRatio)
            {
                // At 60 fps, t ≈ 0.025, so the camera covers about 2.5% of the remaining gap this
                // frame.
                toPos = Vector3.Lerp(this.mainCam.transform.position, targetPos, Time.deltaTime * 1.5f);
            }
            else
            {
                toPos = targetPos;
            }

            // The shake is added after the easing, so its full amount shows this frame.
            Vector3 lastPos = toPos + this.shakeOffsetPos;
            this.mainCam.transform.position = lastPos;


            //相机角度
            Transform lookTar = this.lookTarget;
            if (lookTar == null) { return; }
            // Aims at the midpoint of player and look target, 1 unit up. With no locked target
            // both are the player.
            Vector3 vec = (this.focusTargetPos + lookTar.position) / 2f + new Vector3(0.0f, 1f,0.0f);

            Vector3 toVec = (vec - lastPos).normalized;
            // Distance between unit vectors: above 0.025 the forward direction eases, otherwise it
            // snaps to the aim.
            dis = Vector3.Distance(toVec, this.mainCam.transform.forward);
            Vector3 forward;
            if (dis > 0.025f)
            {
                forward = Vector3.Lerp(this.mainCam.transform.forward, toVec, Time.deltaTime * 1.5f);
            }
            else
            {
                forward = toVec;
            }

            // LookAt one unit ahead along forward turns the camera to face that direction.
            this.mainCam.transform.LookAt(lastPos + forward);
        }

        /// <summary>
        /// Falls back to the world origin when there is no player.
        /// </summary>
        private Vector3 focusTargetPos
        {
            get
            {
                // 把自己锁在中间
                Actor forTar = ActorManager.Instance.Player;
                if (forTar != null) {
                    return ActorManager.Instance.Player.Pos;
                }
                else
                {
                   return Vector3.zero;
                }
            }
        }

        /// <summary>
        /// A locked target with a transform takes precedence; otherwise the player is used, and
        /// null means there is nothing to look at.
        /// </summary>
        private Transform lookTarget
        {
            get
            {
                //锁定目标优先级最高
                Actor tar = BattleTargetManager.Instance.LockedTarget;
                if(tar != null && tar.Trans != null){
                    return tar.Trans;
                }

                tar = ActorManager.Instance.Player;
                if(tar != null){
                    return tar.Trans;
                }

                return null;
            }
        }

        /// <summary>
        /// Keeps the camera on its current bearing from the look target and sets its distance from
        /// the pair's separation and the zoom.
        /// </summary>
        private Vector3 MoveCamPos()
        {
            Transform camTrans = this.mainCam.transform;
            Transform lookTrans = this.lookTarget;

            if (lookTrans == null)
            {
                return camTrans.position;
            }
            Vector3 middlePos = (this.focusTargetPos + lookTrans.position) / 2f;

            //求目标距离
            float dis = Vector3.Distance(this.focusTargetPos, lookTrans.position);

            //获取 玩家和锁定目标之间的向量
            Vector3 targetDir = this.focusTargetPos - lookTrans.position;

            // Separation is floored at 7, so the framing length is at least 7*1.6 = 11.2 before
            // the zoom ratio scales it.
            dis = Mathf.Max(dis, 7f);

            //给予一定倍数
            float length = dis * 1.6f * this.Ratio;

            // Horizontal (XZ) distances from the camera to the look target and to the player.
            Vector3 camToLookDir = camTrans.position - lookTrans.position;
            float camToLookDis = Mathf.Sqrt(Mathf.Pow(camToLookDir.x, 2)+ Mathf.Pow(camToLookDir.z, 2));
            Vector3 camToFocusDir = camTrans.position - this.focusTargetPos;
            float camToFocusDis = Mathf.Sqrt(Mathf.Pow(camToFocusDir.x, 2) + Mathf.Pow(camToFocusDir.z, 2));

            // Scaling by the larger distance keeps the farther of the two at length horizontally.
            float max = length / Mathf.Max(camToLookDis, camToFocusDis);

            // With a separation of 4 (floored to 7, so length 11.2) and horizontal distances of 14
            // and 10, max = 0.8 and the camera ends 11.2 from the look target.
            Vector3 offset = new Vector3(camToLookDir.x * max, 0, camToLookDir.z * max);

            //开始调整镜头左右位置
            Vector3 temp = offset + lookTrans.transform.position - middlePos;

            //相机往离玩家的方向调整，让玩家永远处于相机
            Vector3 pos = lookTrans.transform.position + offset;

            //调整高度
            pos = new Vector3(pos.x, this.focusTargetPos.y + 7f, pos.z);

            // The height is always 7 above the player, whatever the camera's previous height.
            return pos;
        }

        //计算视野宽度
        private float GetDisScreenWidth(float dis)
        {
            // Half the visible width at a given depth: tan(fov/2) * depth * screen aspect.
            Camera cam = this.mainCam;
            float angle = cam.fieldOfView;
            float ratio = (float)Screen.width / Screen.height;

            float height = Mathf.Tan(Mathf.Deg2Rad * angle / 2) * dis * ratio;

            return height;
        }

        //计算角色与视野中心 之间的距离
        private float GetDisCharWidth(Transform g)
        {
            Transform camTrans = this.mainCam.transform;

            //摄像机与目标的距离
            float mag = Vector3.Distance(camTrans.position, g.position);

            //视线角度
            float dig = Mathf.Acos(Vector3.Dot(camTrans.forward, (g.position - camTrans.position).normalized));

            // Perpendicular distance from the target to the camera's view axis, from its distance
            // and its angle off forward.
            float height = mag * Mathf.Sin(dig);

            return height;
        }

        public override void ApplyOffset(Vector3 offsetPos)
        {
            // Stored and used on the next LateUpdate. CamManager passes a new value every frame.
            this.shakeOffsetPos = offsetPos;
        }

        public override void DealZoomValue(float delta)
        {
            // Each unit of delta changes the ratio by 0.05.
            this.Ratio += delta * 0.05f;
        }
    }
}
