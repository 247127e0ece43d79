/*
 * Plays a short pop animation on a GameObject's local scale. StartScale records the current time.
 * Each later Update call grows x and y from 0.7 to 1.075 times the stored scale's x over 0.1
 * seconds. It then shrinks back to that x over 0.06 seconds and restores the stored scale. A start
 * time of zero marks the tween as idle.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class ScaleDealer
    {
        private GameObject go;
        private Vector3 orgScale;

        private float startTime;

        private const float firstTime = 0.1f;
        private const float secTime = 0.06f;

        private const float minScale = 0.7f;
        private const float maxScale = 1.075f;

        public ScaleDealer(GameObject go)
        {
            this.go = go;
            this.orgScale = go.transform.localScale;
        }

        public void SetTargetScale(Vector3 target)
        {
            orgScale = target;
        }

        public void StartScale()
        {
            startTime = Time.time;
        }

        public void Update()
        {
            // Zero means the tween was never started or has already ended, so Update does nothing.
            if (startTime == 0)
                return;
            float dt = Time.time - startTime;
            if (dt < firstTime)
            {
                // Example: orgScale.x 2 and dt 0.05 give Lerp(1.4, 2.15, 0.5) = 1.775. Only
                // orgScale.x drives the size, and z is set to 1, not taken from orgScale.
                float value = Mathf.Lerp(orgScale.x * minScale, orgScale.x * maxScale, dt / firstTime);
                go.transform.localScale = new Vector3(value, value, 1f);
            }
            else
            {
                if (dt < firstTime + secTime)
                {
                    float value = Mathf.Lerp(orgScale.x * maxScale, orgScale.x, (dt - firstTime) / secTime);
                    go.transform.localScale = new Vector3(value, value, 1f);
                }
                else
                {
                    //tween over
                    OnTweenEnd();
                }
            }
        }


        public bool IsRunning
        {
            get
            {
                if (startTime == 0)
                {
                    return false;
                }
                return true;
            }
        }

        private void OnTweenEnd()
        {
            go.transform.localScale = orgScale;
            startTime = 0f;
        }

        public void Reset()
        {
            go.transform.localScale = orgScale;
            startTime = 0f;
            // After restoring the object, the stored scale becomes one. A later tween then pops
            // around scale one unless SetTargetScale supplies another value.
            orgScale = Vector3.one;
        }
    }
}
