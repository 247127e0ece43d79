/*
 * Follows the player from a point 1.5 units above them at the stored offset. The zoom ratio pulls
 * the camera in toward that point, the camera looks at it, and the shake offset is scaled down by
 * the ratio. Nothing moves until the player's entity has been created.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class FollowCam : AbstractCam
    {
        private Actor targetActor = null;
        private CamPosData camPosData;
        private Vector3 shakeOffsetPos;

        public FollowCam() {
            this.camType = ECamType.Follow;
        }

        private const float minRatio = 0.5f;
        private float ratio;
        /// <summary>
        /// The setter clamps to [0.5, 1]. StartState and UploadData assign
        /// Config.defaultCamDisMulti to the field directly, skipping the clamp.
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
            ratio = Config.defaultCamDisMulti;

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

        public override void UploadData(CamPosData cpd)
        {
            this.camPosData = cpd;
            // Each upload resets zoom to the configured default.
            this.ratio = Config.defaultCamDisMulti;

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
            if (this.mainCam == null)
            {
                return;
            }
            //这里是动态移动位置的计算方法结合固定位置进行的
            if (targetActor != null && targetActor.IsEntityCreated)
            {
                //以玩家为中心点
                Vector3 firstPos = new Vector3(0.0f, 1.5f, 0.0f);
                // Translation-only matrix, so MultiplyPoint adds the anchor and the inverse
                // subtracts it again.
                Matrix4x4 mtx = Matrix4x4.TRS(targetActor.Trans.position + firstPos, Quaternion.identity, Vector3.one);

                //这里是根据相机相对玩家的初始距离计算而来，正常显示的位置
                Vector3 camPos = mtx.MultiplyPoint(camPosData.offset);

                //计算与玩家最小值距离，不给值，吃到挡住的时候镜头就会往里拉
                Vector3 clampedPos = camPos +
                    new Vector3(-1f * camPosData.offset.x, -1.4f * camPosData.offset.y, -0.8f * camPosData.offset.z)
                    * (1.0f - this.ratio);

                // Offset (0, 10, -10) at ratio 0.5 is pulled by (0, -14, 8) * 0.5 to (0, 3, -6)
                // from the anchor; at ratio 1 there is no pull. The result is added to
                // targetActor.Pos, not to the raised anchor.
                this.mainCam.transform.position = targetActor.Pos + mtx.inverse.MultiplyPoint(clampedPos);

                // The camera faces the raised anchor before the shake is added, so the shake
                // shifts the view without turning it.
                this.mainCam.transform.LookAt(targetActor.Trans.position + firstPos);

                // At the minimum ratio of 0.5 the shake is half strength.
                this.mainCam.transform.position += this.shakeOffsetPos * this.ratio;
            }        
        }

        public override void ApplyOffset(Vector3 offsetPos)
        {
            this.shakeOffsetPos = offsetPos;
        }

        public override void DealZoomValue(float delta)
        {
            this.Ratio += delta * 0.05f;
        }

    }
}
