/*
 * Queued request for one UI group with its completion callback; the style id is fixed to 'style'.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    //界面管理器期望收到的属性只有界面的标识比如gold，所以UIResReques的参数只有uiGroupInfoID、styleID和被系统调用的回调
    public struct UIResRequest
    {
        public string styleID;
        public string groupID;
        public LoadResFinishDelegate loadFinishCallback;
        private float reqPassTime;

        public UIResRequest(string groupID, LoadResFinishDelegate allFinishCallback)
        {
            reqPassTime = 0;
            this.styleID = "style";//现在没有多style,只依赖图集，不全下载
            this.groupID = groupID;
            loadFinishCallback = allFinishCallback;
        }

        /// <summary>
        /// Counts checks, not real time: each passing call adds 0.03, and once the total exceeds
        /// Config.requestLastTime it returns false.
        /// </summary>
        public bool IsInTime()
        {
            if (reqPassTime > Config.requestLastTime)
            {
                return false;
            }
            reqPassTime += 0.03f;
            return true;
        }
    }
}
