/*
 * Offers one shared lab object built on demand. Requests, reference counts and per-frame polling
 * come entirely from AbstractBaseLab, and Init and Destroy are empty.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class MaterialLab : AbstractBaseLab
    {
        private static MaterialLab instance;

        public MaterialLab()
            : base()
        {

        }

        public static MaterialLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Registration with LoadController happens inside the base constructor called
                    // here, on first access.
                    instance = new MaterialLab();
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
