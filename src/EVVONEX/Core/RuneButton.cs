/*
 * Rune-slot behaviour on BaseButton. The constructor lifts the text 8 units, SetItemIcon keeps a
 * picture id in picID and puts a state value in _Float0 of the second image's material, and
 * SetItemIconSelected recomputes that state from the selection and picID.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class RuneButton : BaseButton
    {
        public RuneButton(ButtonView bv, ButtonVO bvo)
            : base(bv, bvo)
        {
            if (textComp != null)
            {
                textComp.transform.localPosition = new Vector3(0, 8, 0);
            }
        }

        /// <summary>
        /// Set by SetItemIcon and read by SetItemIconSelected; 0 is treated as no picture.
        /// </summary>
        int picID;

        protected static string defaultMatName = "Default UI Material";

        public override void SetItemIcon(int[] iconPorps)
        {
            if (iconPorps.Length < 2)
            {
                return;
            }

            picID = iconPorps[0];

            SetMainText(picID);
            int state = iconPorps[1];
            if (imgs.Length < 2)
            {
                return;
            }

            Material itemMat = imgs[1].material;
            if (itemMat != null && itemMat.HasProperty("_Float0"))
            {
                itemMat.SetFloat("_Float0", state);
            }
        }

        public override void SetItemIconSelected(int isSelected)
        {
            Material bgMat = imgs[1].material;
            if (bgMat != null)
            {
                if (bgMat.HasProperty("_Float1"))
                {
                    bgMat.SetFloat("_Float1", isSelected);
                }

                // A state of 3 is left untouched. Otherwise selecting (1) sets 1, and any other
                // value sets 2 when picID is nonzero or 0 when it is zero; for example,
                // deselecting with picID 5 gives 2.
                float state = bgMat.GetFloat("_Float0");
                if (state != 3)
                {
                    if (isSelected == 1)
                    {
                        bgMat.SetFloat("_Float0", 1);
                    }
                    else
                    {
                        if (picID != 0)
                        {
                            bgMat.SetFloat("_Float0", 2);
                        }
                        else
                        {
                            bgMat.SetFloat("_Float0", 0);
                        }
                    }
                }
            }
        }
    }
}
