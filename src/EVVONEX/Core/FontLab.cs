/*
 * Wraps AbstractBaseLab in a lazily created single instance with empty Init and Destroy. All
 * loading work is inherited.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class FontLab : AbstractBaseLab
    {
        private static FontLab instance;

        public FontLab()
            : base()
        {

        }

        public static FontLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Creating the instance here runs the base constructor, which registers this
                    // lab with LoadController.
                    instance = new FontLab();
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
