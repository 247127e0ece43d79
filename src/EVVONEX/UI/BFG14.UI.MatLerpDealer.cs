/*
 * Animates a material's "_Float3" value toward a target. ChangeTarget sets the start and end
 * values. Each Update then moves the current value: it jumps at once when the value rises and
 * eases when the value falls.
 */
using EVVONEX.Core;
using UnityEngine;

namespace EVVONEX.UI
{
    public class MatLerpDealer
    {
        private Material material;
        private float fromValue;
        private float toValue;
        private bool IsBloodMinus;

        public MatLerpDealer(Material mat)
        {
            this.material = mat;
            this.IsBloodMinus = false;
        }

        public void ChangeTarget(float fromValue, float toValue)
        {
            IsBloodMinus = true;
            this.fromValue = fromValue;
            this.toValue = toValue;
        }
        public void Update()
        {
            if(material == null)
            {
                return;
            }
            if (IsBloodMinus)
            {
                if (toValue > fromValue)
                {
                    //加血，直接到目标
                    fromValue = toValue;
                    IsBloodMinus = false;
                }
                else
                {
                    // The step covers about 5·deltaTime of the remaining gap. Example: from 1
                    // toward 0.5 with deltaTime 0.02 gives 1 + (0.5 − 1)·0.1 = 0.95.
                    fromValue = Mathf.Lerp(fromValue, toValue, Time.deltaTime * 5f);
                    // Without this snap the lerp would only approach the target and never end the
                    // animation.
                    if (Mathf.Abs(fromValue - toValue) < 0.01f)
                    {
                        fromValue = toValue;
                        IsBloodMinus = false;
                    }
                }
                // The value is written only while animating, including the final snapped value. A
                // material without the property is left untouched.
                if(material.HasProperty("_Float3"))
                {
                    material.SetFloat("_Float3", fromValue);
                }
            }
        }
    }
}
