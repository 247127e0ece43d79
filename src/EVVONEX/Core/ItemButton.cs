/*
 * Item-slot behaviour on top of BaseButton. SetItemIcon unpacks an int array into main text,
 * background text and up to eight shader floats on the second image's material, and
 * SetItemIconSelected writes a selection flag to one more float there. Construction and every pool
 * hook clear the selection to 0, and recycle and reset also blank the text.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class ItemButton : BaseButton
    {
        public ItemButton(ButtonView bv, ButtonVO bvo)
            : base(bv, bvo)
        {
            SetItemIconSelected(0);
        }

        public override void SetItemIcon(int[] iconPorps)
        {
            // Arrays with fewer than 11 entries are ignored completely; indices 0 to 9 are the
            // ones read below.
            if (iconPorps.Length < 11)
            {
                return;
            }

            int itemColor = iconPorps[0];
            SetMainText(itemColor);

            int itemBg = iconPorps[1];

            int host = iconPorps[2];
            int group = iconPorps[3];
            int level = iconPorps[4];
            int star = iconPorps[5];
            int prop4 = iconPorps[6];
            int prop5 = iconPorps[7];
            int prop6 = iconPorps[8];
            int prop7 = iconPorps[9];

            SetBgText(itemBg);

            // The texts are already set at this point, so a button with fewer than two images
            // still shows them but gets no material change.
            if (imgs.Length < 2)
            {
                return;
            }

            // Indices 2 to 9 map in order to _Float0 through _Float7, each written only if the
            // shader declares it. For example, iconPorps[4] (level) becomes _Float2.
            Material itemMat = imgs[1].material;
            if (itemMat != null)
            {
                if (itemMat.HasProperty("_Float0"))
                {
                    itemMat.SetFloat("_Float0", host);
                }

                if (itemMat.HasProperty("_Float1"))
                {
                    itemMat.SetFloat("_Float1", group);
                }

                if (itemMat.HasProperty("_Float2"))
                {
                    itemMat.SetFloat("_Float2", level);
                }

                if (itemMat.HasProperty("_Float3"))
                {
                    itemMat.SetFloat("_Float3", star);
                }

                if (itemMat.HasProperty("_Float4"))
                {
                    itemMat.SetFloat("_Float4", prop4);
                }

                if (itemMat.HasProperty("_Float5"))
                {
                    itemMat.SetFloat("_Float5", prop5);
                }

                if (itemMat.HasProperty("_Float6"))
                {
                    itemMat.SetFloat("_Float6", prop6);
                }

                if (itemMat.HasProperty("_Float7"))
                {
                    itemMat.SetFloat("_Float7", prop7);
                }
            }
        }

        public override void SetItemIconSelected(int selectedProp)
        {
            // Selection goes to _Float8, the slot after the eight item floats, so it never
            // overwrites item data.
            Material itemFrame = imgs[1].material;
            if (itemFrame != null && itemFrame.HasProperty("_Float8"))
            {
                itemFrame.SetFloat("_Float8", selectedProp);
            }
        }

        public override void OnReuse()
        {
            SetItemIconSelected(0);
        }

        public override void OnRecycle()
        {
            SetItemIconSelected(0);
            SetText(string.Empty);
        }

        public override void OnReset()
        {
            SetItemIconSelected(0);
            SetText(string.Empty);
        }
    }
}
