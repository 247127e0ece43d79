/*
 * Holds one timed move of a UI component from startPos to endPos, stamped with Time.time at
 * construction. Callers poll IsInValue until lastTime seconds have passed and sample GetLerpPos
 * for the current point, then use FinalTarget, CompInstance and Callback to finish.
 */
using EVVONEX.Core;
using System;
using UnityEngine;
using SLua;
using eDepthLayer = EVVONEX.Core.EDepthLayer;
namespace EVVONEX.UI
{
    public struct UIAniVO
    {
        UICompInstance compInstance;

        Vector2 startPos;
        Vector2 endPos;
        float startTime;
        float lastTime;
        System.Action<bool> callback;

        bool isCurve;

        public UIAniVO(UICompInstance compInstance, Vector2 startPos, Vector2 endPos, float lastTime, System.Action<bool> callback)
        {
            this.startTime = Time.time;
            this.compInstance = compInstance;
            this.startPos = startPos;
            this.endPos = endPos;
            this.callback = callback;
            this.lastTime = lastTime;
            this.isCurve = false;
        }

        public UIAniVO(UICompInstance compInstance, Vector2 startPos, Vector2 endPos, float lastTime, bool isCurve, System.Action<bool> callback)
        {
            this.startTime = Time.time;
            this.compInstance = compInstance;
            this.startPos = startPos;
            this.endPos = endPos;
            this.callback = callback;
            this.lastTime = lastTime;
            this.isCurve = isCurve;
        }

        public bool IsInValue()
        {
            // True up to exactly lastTime seconds after construction, false after that.
            if ((Time.time - startTime) > lastTime)
            {
                return false;
            }
            return true;
        }

        public Vector2 FinalTarget
        {
            get { return endPos; }
        }

        public UICompInstance CompInstance
        {
            get
            {
                return compInstance;
            }
        }

        public System.Action<bool> Callback
        {
            get
            {
                return callback;
            }
        }


        public Vector2 GetLerpPos()
        {
            if (!isCurve)
            {
                float ctime = Time.time;
                float t = (ctime - startTime) / lastTime;

                // At half the duration, t = 0.5 becomes 1 - 0.25 = 0.75, so the motion is fast
                // early and slows toward the end.
                t = 1 - Mathf.Pow(1 - t, 2);  // easeOutQuad

                Vector2 cPos = Vector2.Lerp(startPos, endPos, t);
                return cPos;
            }

            float ctime2 = Time.time;
            float t2 = (ctime2 - startTime) / lastTime;

            t2 = 1 - Mathf.Pow(1 - t2, 2);  // easeOutQuad

            Vector2 result = Vector2.Lerp(startPos, endPos, t2);
            // Curved moves add an upward arc that peaks at eased t 0.5: on a 720-high screen it
            // lifts the point by 144 there and by 0 at both ends.
            float len = (float)System.Math.Sin(Mathf.PI * t2) * Screen.height * 0.2f;
            result += new Vector2(0, len);
            return result;
        }

        static UIAniVO Null
        {
            get
            { return new UIAniVO(null, Vector2.zero, Vector2.zero, 0f, null); }
        }
    }
}
