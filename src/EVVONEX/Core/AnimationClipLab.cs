/*
 * Exposes one lazily created AbstractBaseLab instance. Init and Destroy are empty, so queuing,
 * reference counting and polling all come from the base class.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class AnimationClipLab : AbstractBaseLab
    {
        private static AnimationClipLab instance;

        public AnimationClipLab()
            : base()
        {

        }

        public static AnimationClipLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Constructing it here registers it with LoadController through the base
                    // constructor.
                    instance = new AnimationClipLab();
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
