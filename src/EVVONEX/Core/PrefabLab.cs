/*
 * Gives one lazily constructed lab instance. Everything it does, from queuing to reference
 * counting and polling, is inherited, and Init and Destroy are empty.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class PrefabLab : AbstractBaseLab
    {
        private static PrefabLab instance;

        public PrefabLab()
            : base()
        {

        }

        public static PrefabLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Constructing the lab here triggers its registration with LoadController in
                    // the base constructor.
                    instance = new PrefabLab();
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
