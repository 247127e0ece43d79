/*
 * Drives the game's startup and lifetime from one MonoBehaviour kept on a persistent GameObject.
 * AwakeGame starts Lua, and once Lua is ready it enters the login stage. Reset and InitInstance
 * run Begin, which initialises the early managers and optionally runs the resource server check.
 * When that check finishes, Begin initialises the remaining managers and loads every data table.
 * Update and LateUpdate tick the managers each frame. The resServerUpdate checker is shared state:
 * Update ticks it while it exists, and it is released after the login view loads or on repair.
 */
using System.Collections;
using UnityEngine;

namespace EVVONEX.Core
{
    using EVVONEX.Net;
    using EVVONEX.UI;
    using EVVONEX;
    using static GMComp;
    using EVVONEX.InfoCollect;
    using EVVONEX.Scene;

    public class MainUpdate : MonoBehaviour
    {
        /// <summary>
        /// Name of the GameObject the Instance getter creates to host this component.
        /// </summary>
        private const string DontDestroyGOName = "DST";

        private static MainUpdate instance;
        private static GameObject updateGO;

        private ResServerUpdate resServerUpdate;

        /// <summary>
        /// Created lazily: the first access makes the host GameObject and adds this component,
        /// which also sets updateGO for AddComponent and Destory.
        /// </summary>
        public static MainUpdate Instance
        {
            get
            {
                if (instance == null)
                {
                    updateGO = new GameObject(DontDestroyGOName);
                    instance = updateGO.AddComponent<MainUpdate>();
                }
                return instance;
            }
        }

        private BaseDelegate[] delegateArray;

        
        /// <summary>
        /// Lua's init callback continues in OnLuaInit. The IgaWorks SDK is initialised here, while
        /// AppsFlyer is initialised later in Begin.
        /// </summary>
        public void AwakeGame()
        {
			InfoCollectionManager.Instance.SendPointInfo ("ActiveGame");
            // Keeps the host GameObject across scene loads so the manager ticks in Update keep
            // running.
            DontDestroyOnLoad(this);


            CustomDebug.Init();

            CSharpDllLoadHelp.Instance.Init();


            //启动顺序不变
            LuaManager.Instance.Init(OnLuaInit);
            IgaWorksManager.Instance.InitSdk();
        }

        /// <summary>
        /// Runs only after LuaManager finishes initialising, so the login stage and the
        /// native-message receiver start with Lua ready.
        /// </summary>
        void OnLuaInit()
        {
            LevelManager.Instance.StartLoginStage();
            AddReceiveNativeMessageScript();
        }

        private void AddReceiveNativeMessageScript()
        {
            gameObject.AddComponent<ReceiveNativeMessage>();
        }
        
        /// <summary>
        /// Used only on the restart path, before the resource check starts; it turns the AES and
        /// MD5 flags off.
        /// </summary>
        private void SetBaseState()
        {
            LoadResPolicy.SetPolicy(4);
            AES.NeedAES = false;
            AES.EncodeCode = AES.EncodeCodeType.None;
            Md5.NeedMD5 = false;
        }

        /// <summary>
        /// isRestart true runs the resource server check and continues through ResUpdateFinish.
        /// false skips the check and calls AfterResUpdateFinish(false), which loads tables without
        /// starting Lua.
        /// </summary>
        private void Begin(bool isRestart = true)
        {
            InitSdk();
            if (isRestart)
            {
                SetBaseState();
                InitBeforeUpdateRes();
                StartResServerUpdate();
            }
            else
            {
                InitBeforeUpdateRes();
                AfterResUpdateFinish(isRestart);
            }
        }

        
        /// <summary>
        /// Replaces resServerUpdate with a new checker; Update ticks it, and ResUpdateFinish runs
        /// when its check completes.
        /// </summary>
        public void StartResServerUpdate()
        {
            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, EStageType.CheckNetWork);
            resServerUpdate = new ResServerUpdate();
            resServerUpdate.StartCheck(ResUpdateFinish);
        }

        /// <summary>
        /// Drops the current checker first so Update stops ticking it, then runs LoadResPolicy's
        /// over-install step before a fresh check.
        /// </summary>
        public void RepairRes()
        {
            DestroyResServerUpdate();
            LoadResPolicy.OnOverInstall();
            Instance.StartResServerUpdate();
        }

        private void ResUpdateFinish()
        {
            AfterResUpdateFinish(true);
        }

        /// <summary>
        /// On the restart path, OnConfigLoaded starts Lua once all tables are in. Otherwise no
        /// callback is passed, but TableManager still calls OnAllDataLoaded.
        /// </summary>
        private void AfterResUpdateFinish(bool isRestart = true)
        {
            NotificationManager.Instance.AddCommandListener(NoticeCommand.LOGIN_VIEW_LOAD_COMPLETE,
                OnLoginViewLoadComplete, EListenerPriority.Low);

            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, EStageType.ResUpdateFinish);
            LevelManager.Instance.GoGC();
            InitAfterUpdateRes();
            if (isRestart)
            {
                TableManager.Instance.BeginLoadAllTalbe(OnConfigLoaded);
            }
            else
            {
                TableManager.Instance.BeginLoadAllTalbe(null);
            }
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
            RegistCortUpdate();
        }


        //登录场景加载完成 如有其他对应处理需求可使用此回调
        void OnLoginViewLoadComplete(string command)
        {
            // Unsubscribing first makes this run once per registration. Releasing the checker
            // stops its ticks and its report writes on quit or focus loss.
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.LOGIN_VIEW_LOAD_COMPLETE,
                OnLoginViewLoadComplete);
            DestroyResServerUpdate();
        }

        void RegistCortUpdate()
        {
        }

        void DestroyResServerUpdate()
        {
            if (resServerUpdate != null)
            {
                resServerUpdate.OnDestroy();
                resServerUpdate = null;
            }
        }


        /// <summary>
        /// Full restart: tears down the managers, clears the resource policy data, resets loading,
        /// notifications, network events and module state. It then runs Begin(true), so the
        /// resource check runs again.
        /// </summary>
        public void Reset()
        {
            DestroyInstance();

            LoadResPolicy.ResetData();
            LoadController.Instance.OnReset();
            NotificationManager.Instance.Init();
            NetworkEventManager.Instance.Init();
            StaticModuleFunc.Reset();
            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, EStageType.Init);
            Begin();
        }

        /// <summary>
        /// Same re-initialisation as Reset, but without teardown or clearing policy data.
        /// Begin(false) skips both the resource check and Lua's start.
        /// </summary>
        public void InitInstance()
        {
            LoadController.Instance.OnReset();
            NotificationManager.Instance.Init();
            NetworkEventManager.Instance.Init();
            StaticModuleFunc.Reset();
            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, EStageType.Init);
            Begin(false);
        }

        /// <summary>
        /// Tears down the per-session managers, including Lua, the table loader and the UI
        /// component pool; Reset runs this before re-initialising.
        /// </summary>
        public void DestroyInstance()
        {
            AlarmManager.Instance.Destroy();
            LuaManager.Instance.Destroy();
            InputManager.Instance.Destroy();
            CamManager.Instance.Destroy();

            EffectResManager.Instance.Destroy();
            EffectManager.Instance.Destroy();

            LevelManager.Instance.Destroy();
            UIManager.Instance.Destroy();
            HUDManager.Instance.Destroy();
            PointViewManager.Instance.Destroy();

            JumpPointManager.Instance.Destroy();
            PropResManager.Instance.Destroy();
            SimulateCatchManager.Instance.Destroy();
            MapRenderManager.Instance.Destroy();
            PreRenderModelManager.Instance.Destroy();
            ActorResManager.Instance.Destroy();
            SceneResManager.Instance.Destroy();
            BattleInputManager.Instance.Destroy();
            StoryManager.Instance.Destroy();

            AudioManager.Instance.Destroy();

            TimeManager.Instance.Destroy();

            SkillsOnPlayerManager.Instance.Destroy();
            BattleTargetManager.Instance.Destroy();

            BlackImgManager.Instance.Destroy();

            GuideDspManager.Instance.Destroy();
            NetworkStateManager.Instance.Destroy();

            PhoneStateManager.Instance.Destroy();

            FxOnGoDataManager.Instance.Destroy();

            ExlDataManger.Instance.Destroy();
            UICompInstanceManager.Instance.Destroy();
        }

        /// <summary>
        /// updateGO is set only by the Instance getter, so Instance must have been read before this
        /// is called.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour
        {
            T newT = updateGO.AddComponent<T>();
            return newT;
        }

        /// <summary>
        /// Static, and destroys the host GameObject only if the getter created one.
        /// </summary>
        public static void Destory()
        {
            if (updateGO != null)
            {
                Destroy(updateGO);
            }
        }


        /// <summary>
        /// Runs before the resource check. ExlDataManger starts here because every table's LoadData
        /// later queues its request through it.
        /// </summary>
        private void InitBeforeUpdateRes()
        {
            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, EStageType.InitBeforeUpdateRes);


            AudioManager.Instance.Init();

            SoundHelp.Instance.Init();

            ExlDataManger.Instance.Init();
            NetworkStateManager.Instance.Init();
            UICompInstanceManager.Instance.Init();
            UIManager.Instance.Init();
            InputManager.Instance.Init();
            GameTips.Instance.Init();
        }

        private void InitAfterUpdateRes()
        {
            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, EStageType.InitAfterUpdateRes);


            TimeManager.Instance.Init();
            CamManager.Instance.Init();
            EffectResManager.Instance.Init();
            EffectManager.Instance.Init();

            FuncManager.Instance.Init();

            LevelManager.Instance.Init();
            HUDManager.Instance.Init();
            PointViewManager.Instance.Init();
            JumpPointManager.Instance.Init();
            PropResManager.Instance.Init();
            SimulateCatchManager.Instance.Init();
            ActorResManager.Instance.Init();
            SceneResManager.Instance.Init();
            BattleInputManager.Instance.Init();

            PreRenderModelManager.Instance.Init();

            StoryManager.Instance.Init();
            CrossManager.Instance.Init();
            WorshipManager.Instance.Init();

            SkillsOnPlayerManager.Instance.Init();
            BattleTargetManager.Instance.Init();

            BlackImgManager.Instance.Init();
            PhoneStateManager.Instance.Init();

            FxOnGoDataManager.Instance.Init();
            AlarmManager.Instance.Init();
        }

        /// <summary>
        /// Passed as the table callback only on the restart path, so Lua's Start waits until every
        /// table has reported in.
        /// </summary>
        private void OnConfigLoaded()
        {
            LuaManager.Instance.Start();
        }

        /// <summary>
        /// Called by TableManager when its countdown reaches zero, so the guide, PVP and memory
        /// checks can read any table.
        /// </summary>
        public void OnAllDataLoaded()
        {
            GuideDspManager.Instance.Init();
            RobPVPManager.Instance.Init();
            ShowDeviceMemeryTip();
        }

        /// <summary>
        /// Shows a one-button box whose callback reruns this check, so the box returns while memory
        /// stays under the limit.
        /// </summary>
        private void ShowDeviceMemeryTip()
        {
            if (IsShowDeviceMemeryTip())
            {
            
                ShowMsgBoxReq info = new ShowMsgBoxReq();
                info.content = TextTable.GetTextByID(7054);
                info.okBtnText = TextTable.GetTextByID(218038);
                info.title = TextTable.GetTextByID(203103);
                info.clickCallback = NotReachableCallBack;
                info.buttonCount = 1;
                MsgBoxManager.Instance.ShowMsgBox(info);
            }
        }

        private void NotReachableCallBack(int index)
        {
            ShowDeviceMemeryTip();
        }

        private bool IsShowDeviceMemeryTip()
        {
            bool isShow = false;
            // int.Parse throws if the const table's content is null or not an integer.
            int limit = int.Parse(ConstTable.GetContentByID(26001));
            int memeory = Consult.GetDeviceMemeryInfo();
            
            // With a limit of 2048 and a reported 1536 the tip shows; equal values do not.
            if (limit > memeory)
            {
                isShow = true;
            }
            return isShow;
        }

        /// <summary>
        /// Ticks each manager once per frame in this fixed order, the resource checker only while
        /// it exists, and the AppsFlyer SDK last.
        /// </summary>
        private void Update()
        {
            ExlDataManger.Instance.Update();
            NetworkStateManager.Instance.Update();
            NetworkManager.Instance.Update();
            InputManager.Instance.Update();
            EffectManager.Instance.Update();
            ActorManager.Instance.Update();
            JumpPointManager.Instance.Update();
            PropResManager.Instance.Update();
            SimulateCatchManager.Instance.Update();
            LevelManager.Instance.Update();
            HUDManager.Instance.Update();
            CamManager.Instance.Upate();
            UICompInstanceManager.Instance.Update();
            StoryManager.Instance.Update();

            BlackImgManager.Instance.Update(false);

            GuideDspManager.Instance.Update();
            UIManager.Instance.Update();

            PhoneStateManager.Instance.Update();
            EffectResManager.Instance.Update();
            SceneResManager.Instance.Update();
            ActorResManager.Instance.Update();
            AlarmManager.Instance.Update();

            if (resServerUpdate!=null)
            {
                resServerUpdate.Update();
            }

            UpdateSdk();
        }

        private IEnumerator CoroutineUpdate(BaseDelegate bd)
        {
            while (true)
            {
                if (bd != null)
                {
                    bd();
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Runs after every Update, so actor, effect and camera late steps see this frame's state.
        /// </summary>
        private void LateUpdate()
        {
            ActorManager.Instance.LateUpdate();
            FxOnGoDataManager.Instance.LateUpdate();
            CamManager.Instance.LateUpate();
        }

        /// <summary>
        /// Only focus loss acts, by saving through OnApplicationLostFocus; regaining focus only
        /// logs.
        /// </summary>
        private void OnApplicationFocus(bool focusStatus)
        {
            CustomDebug.Log("OnApplicationFocus:" + focusStatus);
            if (!focusStatus)
            {
                OnApplicationLostFocus();
            }
        }

        private void OnApplicationPause(bool pauseStatus)
        {
            CustomDebug.Log("OnApplicationPause:" + pauseStatus);
            // LevelManager gets true when the app returns to the foreground and false when it
            // leaves; the IgaWorks session ends or starts to match.
            LevelManager.Instance.InOrOutBackground(!pauseStatus);
            if (pauseStatus)
            {
                IgaWorksManager.Instance.endSession();
            }
            else
            {
                IgaWorksManager.Instance.startSession();
            }
            
        }

        /// <summary>
        /// Sends collected error info only when Consult recorded an error, and writes the checker's
        /// report only while a check object is still alive.
        /// </summary>
        public void OnApplicationQuit()
        {
            CustomDebug.Log("OnApplicationQuit");
            endSdk();
            NetworkManager.Instance.Disconnect();
            LoadResPolicy.WritePersistenToLocal();
            if (resServerUpdate!=null)
            {
                resServerUpdate.WriteHotResServerReport();
            }
            if (Consult.GotError)
            {
                Consult.SendToServer();
            }
        }

        /// <summary>
        /// Same saving steps as quitting, but the network connection is kept.
        /// </summary>
        public void OnApplicationLostFocus()
        {
            endSdk();
            LoadResPolicy.WritePersistenToLocal();
            if (resServerUpdate!=null)
            {
                resServerUpdate.WriteHotResServerReport();
            }
            if (Consult.GotError)
            {
                Consult.SendToServer();
            }
        }

        private void InitSdk()
        {
            AppsFlyerManager.Instance.InitSdk();
        }

        private void UpdateSdk()
        {
            AppsFlyerManager.Instance.Update();
        }

        private void endSdk()
        {
            IgaWorksManager.Instance.endSdk();
        }
    }
}
