/*
 * Returns one lazily created lab that relies entirely on AbstractBaseLab for queuing, counting and
 * polling. The Init and Destroy overrides are empty.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class TextureLab : AbstractBaseLab
    {
        private static TextureLab instance;

        public TextureLab()
            : base()
        {

        }

        public static TextureLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // Registration with LoadController occurs in the base constructor run by this
                    // first construction.
                    instance = new TextureLab();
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
