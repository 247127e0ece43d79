/*
 * Binds one texture property of a material to a Texturepair and switches it between the low and
 * high texture. The pair is fetched lazily from TexturePairLab by the low texture. Requesting high
 * may apply nothing yet, in which case the pair calls ApplyHighTexture(Texture) when the load
 * finishes. currentLevel records the last requested level so the pair can skip materials that went
 * back to low.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class TexturepairContent
    {
        private Material material;
        private string prop;
        private Texture lowTex;
        private int currentLevel;
        private Texturepair texturepair;

        public TexturepairContent(string propName, Texture tex, Material mat)
        {
            currentLevel = (int)EMaterialLevel.Low;
            lowTex = tex;
            prop = propName;
            material = mat;
        }

        private Texturepair TP
        {
            get
            {
                // Retried on each access while no pair is found; stays null when there is no low
                // texture.
                if (texturepair == null && lowTex != null)
                {
                    texturepair = TexturePairLab.Instance.GetPair(lowTex);
                }
                return texturepair;
            }
        }

        public int Level
        {
            get
            {
                return currentLevel;
            }
        }

        private bool IsLowTex(string name)
        {
            if (name.Contains("@"))
            {
                return true;
            }
            return false;
        }

        public void ApplyLowTexture()
        {
            // The level is updated even when no texture can be applied.
            currentLevel = (int)EMaterialLevel.Low;
            Texture tex = TP != null ? TP.LowTexture : null;
            if (string.IsNullOrEmpty(prop) == false && tex != null)
            {
                material.SetTexture(prop, tex);
            }
        }

        public void ApplyHighTexture()
        {
            currentLevel = (int)EMaterialLevel.High;
            Texture tex = TP != null ? TP.GetHighTexture(this) : null;
            if (string.IsNullOrEmpty(prop) == false && tex != null)
            {
                material.SetTexture(prop, tex);
            }
        }

        /// <summary>
        /// 载入高精度图
        /// </summary>
        /// <param name="highTex"></param>
        public void ApplyHighTexture(Texture highTex)
        {
            // Callback path from Texturepair; unlike the parameterless overload, it does not check
            // the property name or the texture.
            currentLevel = (int)EMaterialLevel.High;
            material.SetTexture(prop, highTex);
        }

        public void Destroy()
        {
            // Uses the field rather than TP, so a pair that was never looked up is passed as null.
            TexturePairLab.Instance.RemovePairRef(texturepair);
        }
    }
}
