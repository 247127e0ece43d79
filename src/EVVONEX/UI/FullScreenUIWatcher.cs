using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// Watches the UI instances on screen for a full-screen UI (a shown group with a PanelView,
    /// which always covers the whole screen) and for the chat view. When the first full-screen UI
    /// opens it stops the HUD (HUDManager.DoWhenFullScreenUIOpen); when the last one closes it
    /// starts it again (DoWhenFullScreenUIClose). Checked every frame by UICompInstanceManager.
    /// </summary>
    public class FullScreenUIWatcher
    {
        /// <summary>
        /// Groups whose name starts with this are the chat view.
        /// </summary>
        const string chatViewPrefix = "chat";

        bool isFullScreenOpen;

        public void Init()
        {
            isFullScreenOpen = false;
            UICompInstanceManager.Instance.SetFullScreenUIWatcher(this);
        }

        public void Destroy()
        {
            UICompInstanceManager.Instance.SetFullScreenUIWatcher(null);
            // The HUD is not restarted here: the managers are being torn down.
            isFullScreenOpen = false;
        }

        public bool IsFullScreenUIOpen()
        {
            return FindShownInstance(false);
        }

        public bool IsChatViewOpen()
        {
            return FindShownInstance(true);
        }

        public void Update()
        {
            bool open = IsFullScreenUIOpen();
            if (open == isFullScreenOpen)
            {
                return;
            }
            isFullScreenOpen = open;
            if (open)
            {
                HUDManager.Instance.DoWhenFullScreenUIOpen();
            }
            else
            {
                HUDManager.Instance.DoWhenFullScreenUIClose();
            }
        }

        bool FindShownInstance(bool chatView)
        {
            List<UICompInstance> list = UICompInstanceManager.Instance.GetInUseInstances();
            if (list == null)
            {
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                UICompInstance ins = list[i];
                if (!ins.isShow || !ins.IsResLoaded)
                {
                    continue;
                }
                if (chatView)
                {
                    if (ins.compName != null && ins.compName.StartsWith(chatViewPrefix))
                    {
                        return true;
                    }
                }
                else if (ins.GetPanelViewByID() != null)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
