/*
 * Holds a single lazily built lab whose request queue, profile table and frame polling are
 * inherited unchanged. Its Init and Destroy do nothing.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class AnimatorLab : AbstractBaseLab
    {
        private static AnimatorLab instance;

        public AnimatorLab()
            : base()
        {

        }

        public static AnimatorLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // The first read of Instance constructs the lab, and doing so registers it
                    // with LoadController.
                    instance = new AnimatorLab();
                }
                return instance;
            }
        }

        #region implemented abstract members of AbstractBaseLab

        public override void Init()
        {
            
        }

        public override void Destroy()
        {
            
        }

        #endregion
    }
}
