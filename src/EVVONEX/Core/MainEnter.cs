/*
 * On Awake, applies app-wide settings and starts the game through MainUpdate; in Start, it removes
 * its own GameObject.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class MainEnter : MonoBehaviour
    {
        void Awake()
        {
            BaseConfig();
            MainUpdate.Instance.AwakeGame();
        }

        void BaseConfig()
        {
            Application.targetFrameRate = 30;
            Application.runInBackground = true;
            // -1 is Unity's never-sleep value, so the screen stays on.
            Screen.sleepTimeout = -1;
        }
        
        void Start()
        {
            Destroy(this.gameObject);
        }
        	
    }
}
