/*
 * Provides a single on-demand lab instance whose request handling, reference counting and polling
 * are all inherited; its Init and Destroy do nothing.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class ShaderLab : AbstractBaseLab
    {
        private static ShaderLab instance;

        public ShaderLab()
            : base()
        {

        }

        public static ShaderLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // The first access builds the lab, and the base constructor registers it with
                    // LoadController.
                    instance = new ShaderLab();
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
