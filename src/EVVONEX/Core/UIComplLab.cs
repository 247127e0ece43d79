/*
 * Holds one lab instance built on demand. Its request queue, profile table and polling all come
 * from AbstractBaseLab, and Init and Destroy are left empty.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class UIComplLab : AbstractBaseLab
    {
        private static UIComplLab instance;

        public UIComplLab()
            : base()
        {

        }

        public static UIComplLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Building it here registers the lab with LoadController through the base
                    // constructor.
                    instance = new UIComplLab();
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
