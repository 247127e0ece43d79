using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// Pools of the small objects the UI hands around: buff infos and the shared buff change
    /// buffer. Owned by UIManager and created again by each UIManager.Init.
    /// </summary>
    public class UIPoolManager
    {
        Stack<BuffInfo> buffInfoPool;
        int buffInfoCount;
        BuffChanges buffChanges;

        public UIPoolManager()
        {
            buffInfoPool = new Stack<BuffInfo>();
            buffChanges = new BuffChanges();
        }

        /// <summary>
        /// DDataUpdateReq is a struct, so every call gives a fresh, empty value.
        /// </summary>
        public DDataUpdateReq GetDDataUpdateReq()
        {
            return new DDataUpdateReq();
        }

        /// <summary>
        /// A struct is copied on the way in, so there is nothing to keep.
        /// </summary>
        public void EnterPool(DDataUpdateReq req)
        {
        }

        public BuffInfo GetBuffInfo()
        {
            if (buffInfoPool.Count > 0)
            {
                return buffInfoPool.Pop();
            }
            BuffInfo bi = new BuffInfo(buffInfoCount);
            buffInfoCount++;
            return bi;
        }

        /// <summary>
        /// The info keeps its values until SetData overwrites them on its next use.
        /// </summary>
        public void EnterPool(BuffInfo bi)
        {
            if (bi == null || buffInfoPool.Contains(bi))
            {
                return;
            }
            buffInfoPool.Push(bi);
        }

        /// <summary>
        /// One buffer shared by every notification; the caller clears it before filling it.
        /// </summary>
        public BuffChanges GetBuffChanges()
        {
            return buffChanges;
        }
    }
}
