/*
 * Provides one shared CompWithMatManager through a static property. The instance is created on the
 * first read and the same one is returned after that.
 */
using SLua;
using UnityEngine;

namespace EVVONEX.Core
{
    public class CompWithMatManager
    {
        private static CompWithMatManager instance;
        public static CompWithMatManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CompWithMatManager();
                }
                return instance;
            }
        }
    }
}
