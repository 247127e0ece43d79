/*
 * Draws a UI Image that can be clipped by an ancestor Mask, using its own stencil handling instead
 * of the base Image's. GetModifiedMaterial recomputes the stencil depth when Unity flags it. When
 * the image is nested under a mask and has no active Mask of its own, it builds a stencil
 * material. It then copies that material's stencil settings onto the material it returns.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

namespace EVVONEX.Core
{
    public class MaskImage : Image
    {

        /// <summary>
        /// The returned material is the one passed in, changed in place; the StencilMaterial entry
        /// is only kept in m_MaskMaterial as the source of the values. For example, a stencil depth
        /// of 2 gives a reference and read mask of (1&lt;&lt;2)-1 = 3, an Equal comparison and a
        /// write mask of 0.
        /// </summary>
        public override Material GetModifiedMaterial(Material baseMaterial)
        {

            Material _rm = baseMaterial;

            if (m_ShouldRecalculateStencil)
            {
                var rootCanvas = MaskUtilities.FindRootSortOverrideCanvas(transform);
                // A non-maskable image gets depth 0, which skips the whole stencil branch below.
                m_StencilValue = maskable ? MaskUtilities.GetStencilDepth(transform, rootCanvas) : 0;
                m_ShouldRecalculateStencil = false;
            }
            var maskable1 = GetComponent<Mask>();
            if (m_StencilValue > 0)
            {
                if (maskable1 == null || !maskable1.IsActive())
                {
                    var maskMat = StencilMaterial.Add(_rm, (1 << m_StencilValue) - 1, StencilOp.Keep, CompareFunction.Equal, ColorWriteMask.All, (1 << m_StencilValue) - 1, 0);
                    // Removing the previous entry after adding the new one releases this graphic's
                    // old reference in StencilMaterial's shared pool.
                    StencilMaterial.Remove(m_MaskMaterial);
                    m_MaskMaterial = maskMat;

                    SetFloat(m_MaskMaterial, _rm, "_Stencil");
                    SetFloat(m_MaskMaterial, _rm, "_StencilOp");
                    SetFloat(m_MaskMaterial, _rm, "_StencilComp");
                    SetFloat(m_MaskMaterial, _rm, "_StencilReadMask");
                    SetFloat(m_MaskMaterial, _rm, "_StencilWriteMask");
                    SetFloat(m_MaskMaterial, _rm, "_ColorMask");
                }
            }

            return _rm;
        }

        /// <summary>
        /// Copies one float property from orgMat onto newMat. Properties the source material's
        /// shader lacks are skipped, so shaders without stencil properties are left untouched.
        /// </summary>
        private void SetFloat(Material orgMat, Material newMat, string str)
        {
            if (orgMat.HasProperty(str))
            {
                var v = orgMat.GetFloat(str);
                newMat.SetFloat(str, v);
            }
        }
    }
}
