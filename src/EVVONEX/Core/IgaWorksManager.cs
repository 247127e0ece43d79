using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Wrapper of the IGAWorks SDK: app start and sessions (MainUpdate), the live-ops user and
    /// popups (ActorEventListener on ROLE_INIT), and the Nanoo fan page (Lua ShowIgaNanoo).
    /// </summary>
    public class IgaWorksManager : IgawLiveOpsPopupUnityEventListener
    {
        private static IgaWorksManager instance;

        private bool isInited = false;
        private bool inSession = false;
        private LiveOpsPopupEventManagerPlugin popupEventManager;

        public static IgaWorksManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new IgaWorksManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Starts the SDK and its first session. Later calls do nothing.
        /// </summary>
        public void InitSdk()
        {
            if (isInited)
            {
                return;
            }
            IgaworksUnityPluginAOS.Common.startApplication();
            isInited = true;
            startSession();
        }

        /// <summary>
        /// Back to the foreground: a session starts unless one is running.
        /// </summary>
        public void startSession()
        {
            if (!isInited || inSession)
            {
                return;
            }
            IgaworksUnityPluginAOS.Common.startSession();
            inSession = true;
        }

        public void endSession()
        {
            if (!inSession)
            {
                return;
            }
            IgaworksUnityPluginAOS.Common.endSession();
            inSession = false;
        }

        /// <summary>
        /// Quit or focus loss: the running session ends; the next foreground starts a new one.
        /// </summary>
        public void endSdk()
        {
            endSession();
        }

        /// <summary>
        /// Sets the live-ops user, then asks for its popups. The popup buttons come back through
        /// the popup event manager to onPopupClick / onCancelPopupBtnClick.
        /// </summary>
        public void initLiveOps(string userId)
        {
            if (!isInited)
            {
                return;
            }
            IgaworksUnityPluginAOS.Common.setUserId(userId);
            IgaworksUnityPluginAOS.LiveOps.initialize();
            if (popupEventManager == null)
            {
                try
                {
                    popupEventManager = new LiveOpsPopupEventManagerPlugin(this);
                }
                catch (System.Exception e)
                {
                    CustomDebug.LogError("IgaWorks popup event manager:" + e.Message);
                }
            }
            IgaworksUnityPluginAOS.LiveOps.requestPopupResource();
        }

        public void openNanoo(string url)
        {
            IgaworksUnityPluginAOS.Nanoo.openNanooFanPage(url);
        }

        public void onPopupClick()
        {
            CustomDebug.Log("IgaWorks LiveOps popup click");
        }

        public void onCancelPopupBtnClick()
        {
            CustomDebug.Log("IgaWorks LiveOps popup cancel");
        }
    }
}
