/*
 * A value-type request carrying a resource name, an optional callback and a dependency flag. The
 * queue stores copies, and each copy that reaches a finished or failed profile calls its own
 * callback.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public struct ResRequest
    {
        string resName;

        public LoadResFinishDelegate finishCallBack;

        float reqPassTime;

        private bool isDependenceRes;

        public ResRequest(string resName, LoadResFinishDelegate callback, bool isDep = false)
        {
            reqPassTime = 0;
            this.resName = resName;
            finishCallBack = callback;
            isDependenceRes = isDep;
        }

        public string ResName
        {
            get
            {
                return resName;
            }
        }

        public bool IsDependenceRes
        {
            get
            {
                return isDependenceRes;
            }
        }

        public bool IsInTime()
        {

            // Downloading requests are therefore never timed out by AbstractBaseLab.Update.
            return true;
        }
    }
}
