/*
 * Makes one shared lab available, created when first asked for. It adds nothing to
 * AbstractBaseLab: Init and Destroy are empty, and requests and profiles are handled by the base.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class ScriptableObjLab : AbstractBaseLab
    {
        private static ScriptableObjLab instance;

        public ScriptableObjLab()
            : base()
        {

        }

        public static ScriptableObjLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Creation here runs the base constructor, which hands the new lab to
                    // LoadController.
                    instance = new ScriptableObjLab();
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
