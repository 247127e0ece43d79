/*
 * Drives the model transform under an actor's root. Each Update eases the model's uniform scale
 * toward ActData.Scale and, after StartShakeMove, plays a 0.4-second hit recoil along the model's
 * local -Z. The constructor snaps the model to the target scale with no offset, so later scale
 * changes in ActData animate rather than jump.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Actor 缩放位移控制器
    /// </summary>
    /// 用的地方：
    /// 角色转场、变身改变大小
    /// 角色、怪物受击抖动  
    public class ActorModelScaler
	{
        Actor actor;

        private const float scaleSpeed = 1f;                    //缩放动画的速度

        private const float shakeLastTime = 0.4f ;

        private float shakeMaxDis;                              //抖动的最大距离              

        private float shakeStartTime;                           //开始抖动动画的时间

        private float currentOffsetDis;                         //当前偏移距离

        private bool isShakeing;                                //正在震动
        
        
        /// <summary>
        /// Requires actor.InnerGO to be set, because ResetModel reads its transform immediately.
        /// </summary>
        public ActorModelScaler(Actor actor)
        {
            this.actor = actor;

            this.shakeMaxDis = actor.ActData.HitShakeDis;
            this.isShakeing = false;
            this.ResetModel();
        }

        void ResetModel()
        {
            Transform mTrans = this.actor.InnerGO.transform;
            if (mTrans != null)
            {
                mTrans.localScale = new Vector3(this.actor.ActData.Scale , this.actor.ActData.Scale , this.actor.ActData.Scale );
                mTrans.localRotation = Quaternion.identity;
                mTrans.localPosition = Vector3.zero;
            }
        }


        /// <summary>
        /// 开始抖动动画
        /// </summary>
        public void StartShakeMove()
        {
            this.isShakeing = true;
            this.shakeStartTime = Time.time;
        }

        #region Normal Update

        public void Update()
        {
            if (actor.InnerGO == null)
            {
                return;
            }
            
            Transform trans = actor.InnerGO.transform;

            UpdateScale(trans);

            UpdateOffsetPos(trans);
        }

        void UpdateScale(Transform trans)
        {
            // Only the x component is read, since scale is always written uniformly.
            float curScale = trans.localScale.x;
            float targetScale = actor.ActData.Scale;

            float offsetScale = targetScale - curScale;
            if (offsetScale != 0)
            {
                // Scale moves at most 1 unit per second, and the last step is clamped so the
                // target is hit exactly. Example: from 1.0 to 1.5 at 0.02 s per frame, it grows
                // 0.02 per frame and arrives after 25 frames.
                float addSpeed = ActorModelScaler.scaleSpeed * Time.deltaTime;
                float offsetSpeed = Mathf.Abs(offsetScale);
                if (offsetSpeed < addSpeed)
                {
                    addSpeed = offsetSpeed;
                }

                float newScale = curScale;

                if (offsetScale > 0)
                {
                    newScale = curScale + addSpeed;
                }
                else
                {
                    newScale = curScale - addSpeed;
                }

                trans.localScale = new Vector3(newScale, newScale, newScale);
            }
        }

        void UpdateOffsetPos(Transform trans)
        {
            // Dead actors skip the recoil, and the current offset is left as it is.
            if (actor.IsDead)
            {
                return;
            }
            
            if (this.isShakeing)
            {
                float deltaTime = Time.time - this.shakeStartTime;
                float percent = deltaTime / ActorModelScaler.shakeLastTime;

                if (percent <= 1f)
                {
                    // The first term rises over each half of the shake and drops back to zero at
                    // its midpoint; the second rises and falls once, peaking near 71% of the
                    // duration. Example at 0.1 s (percent 0.25): 0.7·sin 45° + 0.3·sin(π/16) ≈
                    // 0.495 + 0.059, about 0.55 of shakeMaxDis.
                    float angle = 180 * (percent % 0.5f) * Mathf.Deg2Rad;
                    float angle1 = Mathf.PI * percent * percent;

                    float dis1 = Mathf.Sin(angle) * this.shakeMaxDis * 0.7f;
                    float dis2 = Mathf.Sin(angle1) * this.shakeMaxDis * 0.3f;
                    this.currentOffsetDis = dis1 + dis2;

                    trans.localPosition = new Vector3(0, 0, -1) * this.currentOffsetDis;
                }
                else
                {
                    // After 0.4 s the model snaps back to zero offset and the shake ends; calling
                    // StartShakeMove again restarts the timer.
                    trans.localPosition = Vector3.zero;
                    this.isShakeing = false;
                }
            }
        }

        #endregion
        
        public void OnDestroy()
        {
            
        }
        
    }
}
