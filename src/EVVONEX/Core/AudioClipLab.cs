/*
 * Provides a shared lab instance with no behavior of its own beyond AbstractBaseLab, which queues
 * requests, counts references and polls loads.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class AudioClipLab : AbstractBaseLab
    {
        private static AudioClipLab instance;

        public AudioClipLab()
            : base()
        {

        }

        public static AudioClipLab Instance
        {
            get
            {
                if (instance == null)
                {
                    // The lab is built on first access, and the base constructor registers it with
                    // LoadController at that moment.
                    instance = new AudioClipLab();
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
