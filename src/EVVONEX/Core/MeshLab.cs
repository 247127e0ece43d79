/*
 * Supplies a single lazily created lab that inherits all request, profile and polling behavior.
 * The overridden Init and Destroy are empty.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class MeshLab : AbstractBaseLab
    {
        private static MeshLab instance;

        public MeshLab()
            : base()
        {

        }

        public static MeshLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // The base constructor run here registers the new lab with LoadController the
                    // first time Instance is read.
                    instance = new MeshLab();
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
