using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// Shows one warning line (group warning_tip, text warning_txt) for showTime seconds. A new
    /// warning replaces the one on screen and restarts the time. HUDManager keeps updating it even
    /// while the rest of the HUD is stopped.
    /// </summary>
    public class WarningTextManager
    {
        private static WarningTextManager instance;
        public static WarningTextManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WarningTextManager();
                }
                return instance;
            }
        }

        const string warningCompName = "warning_tip";
        const string warningTextID = "warning_txt";

        /// <summary>
        /// Seconds a warning stays on screen.
        /// </summary>
        const float showTime = 2.0f;

        UICompInstance compInstance;
        string curText;
        float hideTime;

        public void Init()
        {
            curText = null;
        }

        public void OnEnter()
        {
        }

        /// <summary>
        /// The warning on screen goes when the scene is left.
        /// </summary>
        public void OnExit()
        {
            Hide();
        }

        public void Show(int textID)
        {
            Show(TextTable.GetTextByID(textID));
        }

        public void Show(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            curText = text;
            hideTime = Time.time + showTime;
            if (compInstance == null)
            {
                compInstance = UICompInstanceManager.Instance.RequestRes(warningCompName, UILoaded, false);
            }
            // Set before or after the load, the text lands once the instance is loaded.
            compInstance.SetTextByID(warningTextID, curText);
            compInstance.Show();
        }

        void UILoaded(string compName, UICompInstance ins)
        {
            compInstance = ins;
            if (curText == null)
            {
                Hide();
            }
        }

        public void Update()
        {
            if (compInstance != null && Time.time >= hideTime)
            {
                Hide();
            }
        }

        void Hide()
        {
            curText = null;
            if (compInstance != null)
            {
                UICompInstance ins = compInstance;
                compInstance = null;
                UICompInstanceManager.Instance.Recycle(ins);
            }
        }

        public void OnDestroy()
        {
            curText = null;
            if (compInstance != null)
            {
                compInstance.Destroy();
                compInstance = null;
            }
        }
    }
}
