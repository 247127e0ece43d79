/*
 * Lazily created singleton that owns the touch input, the AI input and the shared UISelection.
 * Init must run first: it creates and initialises all three and switches the manager on. Each
 * Update then passes the same UISelection to the AI input and then to the touch input, unless
 * SetActive(false) has switched the manager off. Registrations of UI trigger areas and zoom
 * callbacks are forwarded to the UISelection.
 */
using EVVONEX.UI;
namespace EVVONEX.Core
{
    public class InputManager
    {
        private static InputManager instance;

        AbstractInput input ;
        UISelection uiSelection;
        KeyboardInput keyboardInput;

        AIInput aiInput;

        bool isActive;


        public InputManager()
        {
        }

		public static InputManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new InputManager();
                return instance;
            }
        }


        public void Init()
        {

            
            input = new TouchInput();
            isActive = true;
            input.Init();

            aiInput = new AIInput();
            aiInput.Init();

            uiSelection = new UISelection();
            uiSelection.Init();


        }

        public void SetActive(bool isActive)
        {
            this.isActive = isActive;
        }

		
		/// <summary>
		/// Before Init has created uiSelection, this method and the zoom registration methods do
		/// nothing, so registrations made that early are lost.
		/// </summary>
		public void RegistUITrigger(EVVONEX.UI.UITriggerAera uia)
        {
            if (uiSelection != null)
            {
                uiSelection.RegistUITriggerAera(uia);
            }
        }

        public void RegistZoomEvent(BaseDelegate<float> zoomCallback)
        {
            if (uiSelection != null)
            {
                uiSelection.RegistZoomCallback(zoomCallback);
            }
        }

        public void RemoveZoomEvent(BaseDelegate<float> zoomCallback)
        {
            if (uiSelection != null)
            {
                uiSelection.RemoveZoomCallback(zoomCallback);
            }
        }

        public void RemoveUITrigger(string id)
        {
            uiSelection.RemoveUITriggerAera(id);
        }

        public void RemoveUITrigger(UITriggerAera ta)
        {
            uiSelection.RemoveUITriggerAera(ta);
        }

        
        /// <summary>
        /// Returns -1 until Init has created uiSelection.
        /// </summary>
        public int GetMaxActiveUILevel()
        {
            if (uiSelection != null)
                return uiSelection.FindMaxLevel();
            return -1;
        }

        public void Update()
        {
            // While inactive, neither input source runs, so no press, move or release reaches
            // uiSelection on that frame.
            if (!isActive)
            {
                return ;
            }
            if (aiInput != null)
            {
                aiInput.Update(uiSelection);
            }
            if (input != null)
            {
                input.Update(uiSelection);
            }
        }
        public void Destroy()
        {
            if (uiSelection != null)
            {
                uiSelection.Destroy();
            }
            if (input != null)
            {
                input.Destroy();
            }
        }
    }
}
