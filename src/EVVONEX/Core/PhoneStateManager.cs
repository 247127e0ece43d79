/*
 * Measures a smoothed frame rate and, once it stays at or below Config.autoChangeFps for
 * Config.fpsChangeStateTime seconds outside the login scene, drops the display level to 1.
 * FPSState holds the current low or high band and when it was entered; it is replaced on every
 * band change, which restarts the timer.
 */
using UnityEngine;
using EVVONEX.Core;

// 根据 FPS 管理当前手机的状态

namespace EVVONEX.Core
{
    public struct FPSState
    {
        public int   fpsState;  // 0 是低帧率，1 是高帧率
        public float fpsEnterTime;
        public bool  isSet;

        public FPSState(int fpsState,float fpsEnterTime)
        {
            this.fpsState = fpsState;
            this.fpsEnterTime = fpsEnterTime;
            isSet = false;
        }

        public bool IsTheSameState(int stateID)
        {
            if (fpsState == stateID)
                return true;

            return false;
        }

        /// <summary>
        /// True once the band has lasted the given time, but false again after SetActive, so the
        /// action runs once per band entry.
        /// </summary>
        public bool IsTimeEnough(float time)
        {
            if (isSet)
                return false;

            if(Time.time - fpsEnterTime >= time)
                return true; 
            
            return false;
        }

        public void SetActive()
        {
            isSet = true;

            // Only the low band changes the setting; the high band is just marked as handled.
            if (fpsState == 0)
            {
                GameSetting.SetDisplayLevel(1);
            }
        }
    }

    public class PhoneStateManager
    {
        private static PhoneStateManager instance;
        private int cacheFPS;
        /// <summary>
        /// Upper bound on the published FPS and also its starting value.
        /// </summary>
        int maxFrameCount = 30;
        float lastUpdateTime;

        FPSState fpsState;
        public PhoneStateManager()
        {

        }
        
        public static PhoneStateManager Instance
        {
            get
            {
                if(instance == null)
                    instance = new PhoneStateManager();
                return instance;
            }
        }

        public int FPS { get; set; }

        public void Init()
        {
            FPS = maxFrameCount;
            cacheFPS = maxFrameCount;

            int displayLevel = GameSetting.GetDisplayLevel();
            // Levels above 2 start in the high band, all others in the low band.
            if (displayLevel > 2)
            {
                fpsState = new FPSState(1, Time.time);
            }
            else
            {
                fpsState = new FPSState(0, Time.time);
            }
        }

        public void Update()
        { 
            UpdateFPS();
        }

        void UpdateFPS()
        {
            // FPS is refreshed at most once per second and capped at 30, so rates above the cap
            // are never reported.
            if (Time.time - lastUpdateTime > 1)
            { 
                FPS = Mathf.Min(cacheFPS, maxFrameCount);
                lastUpdateTime = Time.time;
            }

            // Each frame averages the previous value with the instant rate: a cache of 40 and a
            // 0.02 s frame give (40 + 50) * 0.5 = 45.
            if (cacheFPS != 0)
                cacheFPS = (int)((cacheFPS + (int)(1.0f / Time.deltaTime)) * 0.5f);
            else
                cacheFPS = (int)(1.0f / Time.deltaTime);


            #region 根据 制定的帧数来切换低帧率状态
            if (LevelManager.Instance.CurrentEVirtualSceneType == EVirtualSceneType.Login)
                return;

            // A rate equal to the threshold counts as low.
            int currentFpsState = FPS > Config.autoChangeFps ? 1 : 0;
            if(!fpsState.IsTheSameState(currentFpsState))
            {
                fpsState = new FPSState(currentFpsState, Time.time);
            }

            // fpsState is a field, so SetActive sets isSet on it directly and later frames in the
            // same band skip it.
            if (fpsState.IsTimeEnough(Config.fpsChangeStateTime))
            {
                fpsState.SetActive();
            }
            #endregion
        }

        public void Destroy()
        {  }
    }
}
