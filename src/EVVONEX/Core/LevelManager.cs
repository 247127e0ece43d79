/*
 * Drives the overall game flow as a lazily created singleton. It covers the login stage, role
 * selection, and switching between dups (instances) on server replies. Init registers the three
 * network handlers and the per-type flow processors, and Clear removes the same handlers. A switch
 * runs from TryChangeToLevel through the processor for the current type. The TransferSceneRsp
 * reply then updates the current dup fields, applies its config, leaves the old scene and wakes
 * the Main virtual scene. StartNewProcesser selects the processor by CurDupType, and Update polls
 * it each frame, first for loading progress up to 1 and then for running. WaitForStartRsp calls
 * ReallyStart on that processor.
 */
using System;
using UnityEngine;
using CusProtobuf;
using ProtoBuf;
using EVVONEX.Scene;
using ProtoBuf.Meta;
using EVVONEX.UI;
using EVVONEX.Net;
namespace EVVONEX.Core
{
    /// <summary>
    /// 游戏状态管理器，驱动游戏的各种状态,__________游戏的整体流程在这里控制
    /// </summary>
    public class LevelManager
    {
        public const int answerDupGroup = 4007;
        private static LevelManager instance;

        private const string loginSceneName = "Login";
        private const string mainSceneName = "Main";
        private const string goNameForSceneLifttime = "SceneLiftTime";
        /// <summary>
        /// The root is created lazily by RootGO together with the U3DSceneProcedure component that
        /// lives on it.
        /// </summary>
        private UnityEngine.GameObject rootGO; //生命周期挂载根节点
        private U3DSceneProcedure sceneProcedure; //场景生命周期

        private CusProtobuf.EdupTypeECont curDupType;
        public int DupGroup;

        private bool isRunning;

        /// <summary>
        /// Indexed by the integer value of EdupTypeECont; only four of the eight slots are filled
        /// in Init, so other types yield null.
        /// </summary>
        private AbstractDupProgress[] dupProgessArray;

        private AbstractDupProgress currentProcesser; //当前的副本流程控制

        private int currentDupID;
        private bool isSameScene;
        /// <summary>
        /// Exposed read-only through IsSceneDataRuning.
        /// </summary>
        private bool isSceneDataRuning; //数据是否在切换  这个用在特效释放和特效加载是保证先销毁所有特效 在创建特效用的
        private float loadedPercent;

        /// <summary>
        /// Updated only when ChangeVirtualScene reaches a non-null scene procedure.
        /// </summary>
        private EVirtualSceneType curSceneType; //当前场景的枚举标识，用于判断是否同一个场景

        public static LevelManager Instance
        {
            get
            {
                if (instance == null) { instance = new LevelManager(); }
                return LevelManager.instance;
            }
        }
        private GameObject RootGO
        {
            get
            {
                if (rootGO == null)
                {
                    rootGO = new GameObject(goNameForSceneLifttime);
                    sceneProcedure = rootGO.AddComponent<U3DSceneProcedure>();
                }
                return rootGO;
            }
        }

        public CusProtobuf.EdupTypeECont CurDupType
        {
            get { return curDupType; }
            set {
                curDupType = value; }
        }

        /// <summary>
        /// Copies the current processor's flag into isRunning on each read and returns false when
        /// no processor is active.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                if (currentProcesser != null)
                {
                    isRunning = currentProcesser.isRunning;
                    return isRunning;
                }
                return false;
            }
        }

        public bool IsCheckingRes { get; set; }
        public bool RideForbit { get; set; }
        public bool AutoPickForbit { get; set; }
        public uint PVPType { get; set; }

        public int CurrentDupID
        {
            get { return currentDupID; }
            set {
                currentDupID = value; }
        }

        public bool IsSceneDataRuning
        {
            get { return isSceneDataRuning; }
        }

        public float LoadingProgress { get { return loadedPercent; } }
        public void Init()
        {
            // -1 marks that no dup has been entered yet.
            CurrentDupID = -1;
            isSameScene = false;

            //进入游戏返回
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterGameRsp, OnReceiveEnterGameRsp);
            //副本确认切换
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.TransferSceneRsp, OnReceiveChangeDupResponse);
            //开始战斗
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.WaitForStartRsp, OnReceiveWaitForStartRsp);

            //各种游戏流程控制器

            dupProgessArray = new AbstractDupProgress[8];
            // Each processor is a single instance reused every time its dup type is entered.
            dupProgessArray[(int)EdupTypeECont.Outdoor] = new OutdoorProgress();
            dupProgessArray[(int)EdupTypeECont.BadgeHunting] = new SingleProgress();
            dupProgessArray[(int)EdupTypeECont.NewRole] = new GuideDupProgress(); //新手副本
            dupProgessArray[(int)EdupTypeECont.Robot] = new RobotProgress(); //机械城副本


        }
        /// <summary>
        /// Mirrors Init's three registrations with the same handler delegates.
        /// </summary>
        public void Clear() 
        {
            //进入游戏返回
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterGameRsp, OnReceiveEnterGameRsp);
            //副本确认切换
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.TransferSceneRsp, OnReceiveChangeDupResponse);
            //开始战斗
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.WaitForStartRsp, OnReceiveWaitForStartRsp);

        }

        public void ReEnterLoginScene()
        {
            // The connection is dropped before the login stage resets state and wakes the Login
            // scene.
            NetworkManager.Instance.Disconnect();
            StartLoginStage();
        }

        //重新进去选择角色界面

        public void ReEnterSelectRole()
        {
            StartSelectOrCreateRoleStage();
        }
        /// <summary>
        /// 进入前台或者后台，两个都要处理
        /// </summary>
        /// <param name="isGoToToFront">false进入后台，true进入前台</param>
        public void InOrOutBackground(bool isGoToToFront)
        {
            if (!isGoToToFront) //进入后台
            {
                if (currentProcesser != null)
                {
                    currentProcesser.GoToBackStage();
                }
            }
            else //进入前台
            {
                if (currentProcesser != null)
                {
                    currentProcesser.GoToFrontStage();
                }
            }

        }
        //获取当前生命周期节点中的虚拟场景枚举
        public EVirtualSceneType CurrentEVirtualSceneType { get { return curSceneType; } }
        //切换玩法的场景，虚拟  一个玩法对应一个场景
        public void ChangeVirtualScene(EVirtualSceneType sceneType)
        {
            //確保場景生命週期物件是存在的
            if (sceneProcedure == null)
            {
                GameObject go = RootGO;
                if (sceneProcedure == null)
                {
                    sceneProcedure = go.AddComponent<U3DSceneProcedure>();
                }
            }
            if (sceneProcedure != null)
            {
                sceneProcedure.AwakeVirtualScene(sceneType);
                curSceneType = sceneType;
            }
            else
            {
                CustomDebug.LogError("sceneProcedure is null !");
            }


        }
        /// <summary>
        /// 登录到登录界面
        /// </summary>
        public void StartLoginStage()
        {
            // Leaving first makes the old processor exit and runs a full collection before state
            // is reset.
            LeaveOldScene();
            MainUpdate.Instance.Reset();
            GameSetting.Init(); // 初始化游戏配置数据
            GlobalLOD.ChangeLODLevel(4);

            //1.注冊登錄讀取結束的消息
            NotificationManager.Instance.AddCommandListener(NoticeCommand.OPEN_LOGIN, OnOpenLogin, EListenerPriority.Low);

            //2.跳轉到登錄場景
            ChangeVirtualScene(EVirtualSceneType.Login);


        }
        /// <summary>
        ///  //登录到场景
        /// </summary>
        public void StartSelectOrCreateRoleStage()
        {
            LeaveOldScene();

            // Unlike the login stage, which only resets MainUpdate, this path destroys and
            // recreates its instance.
            MainUpdate.Instance.DestroyInstance();
            MainUpdate.Instance.InitInstance();

            GameSetting.Init(); // 初始化游戏配置数据
            GlobalLOD.ChangeLODLevel(4);

            //1.注冊登錄讀取結束的消息
            NotificationManager.Instance.AddCommandListener(NoticeCommand.LOGIN_SCENE_LOAD_FINISH, OnLoginSceneLoadFinish, EListenerPriority.Low);

            //2.跳轉到登錄場景
            ChangeVirtualScene(EVirtualSceneType.Login);

            //3.提前加载style，花屏规避
            PreloadStyle();

            //4.初始化loginUI之前的引导操作
            LoginStageHelp.Instance.Init();
            // The same preload, guide and screen-offset steps run here immediately, whereas the
            // login stage defers them to OnOpenLogin.
            LoginStageHelp.Instance.LoadGuideDup();

            //5.检查屏幕偏移
            CheckScreenOffset();
            
            NetworkManager.Instance.StartHeartBeat(); 
        }
        /// <summary>
        /// 隐藏黑幕，执行登录流程
        /// </summary>
        private void OnOpenLogin(string command)
        {
            // Removal first makes this a one-shot handler, matching the registration in
            // StartLoginStage.
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.OPEN_LOGIN, OnOpenLogin);

            //进入登录界面后驱动游戏流程block
            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, GMComp.EStageType.OnOpenLogin);
            LoadingScreenManager.Instance.HideLoadingScreen();

            //提前加载style，花屏规避
            PreloadStyle();

            //初始化loginUI之前的引导操作
            LoginStageHelp.Instance.Init();
            LoginStageHelp.Instance.LoadGuideDup();

            //检查屏幕偏移
            CheckScreenOffset();
        }

        //预加载style和atlas，防止花屏
        private void PreloadStyle()
        {
            UIManager.Instance.PreloadStyle("style");
            UIManager.Instance.PreloadAtlas("tex_login");
            UIManager.Instance.PreloadAtlas("tex_common");
            UIManager.Instance.PreloadAtlas("tex_common02");
            UIManager.Instance.PreloadAtlas("tex_prop");
            UIManager.Instance.PreloadAtlas("tex_prop2");
            UIManager.Instance.PreloadAtlas("tex_prop3");
            UIManager.Instance.PreloadAtlas("tex_prop4");
            UIManager.Instance.PreloadAtlas("tex_skillicons");
            UIManager.Instance.PreloadAtlas("tex_text");
            UIManager.Instance.PreloadAtlas("tex_emoji");
            UIManager.Instance.PreloadAtlas("tex_task");
            UIManager.Instance.PreloadAtlas("tex_equipicons");
            UIManager.Instance.PreloadAtlas("tex_runeipicons");
            UIManager.Instance.PreloadAtlas("tex_runeipicons2");
            UIManager.Instance.PreloadAtlas("tex_equipicons2");
            UIManager.Instance.PreloadAtlas("tex_honor");
        }

        //检查屏幕偏移
        private void CheckScreenOffset()
        {
            string androidDeviceModel = Consult.GetDeviceModelInfo();
            CusProtobuf.ScreenOffsetECont screenConf = ScreenOffsetTable.GetScreenOffsetByModel(androidDeviceModel);
            if (screenConf != null)
            {
                Config.hasBanner = true;
                // The table stores offset in ten-thousandths, and the float cast avoids integer
                // division; for example, 500 becomes 0.05.
                Config.offsetPercent = (float)screenConf.offset_x / 10000;
            }
            else
            {
                Config.hasBanner = false;
                Config.offsetPercent = 0;
            }
        }
        private void OnLoginSceneLoadFinish(string command)
        {
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.LOGIN_SCENE_LOAD_FINISH, OnLoginSceneLoadFinish);

            LoadingScreenManager.Instance.HideLoadingScreen();
        }

        public void TryChangeToLevel(int levelID)
        {

            // Only Outdoor is handled here; any other current type returns without a request.
            if (CurDupType != CusProtobuf.EdupTypeECont.Outdoor) //外场特殊，走战斗切换
            {
                return;
            }

            CustomDebug.Log("#1: 发送切换副本请求   " + levelID);

            // levelID must exist in DupTable, because cf is used without a null check and its type
            // selects the processor.
            CusProtobuf.DupConfigECont cf = DupTable.GetDupConfigByID(levelID);
            int dupType = (int)cf.dupType;
           
            dupProgessArray[dupType].TryToChange(levelID);
        }

        //副本切换  附带设置状态和副本id 别的地方不调用
        public void SetDupProcesser(EdupTypeECont dupType, int dupID)
        {
            // This only records the type and id; nothing is loaded or entered here.
            CurDupType = dupType;
            CurrentDupID = dupID;
        }

        public void StartNewProcesser(bool needFadeout = true)
        {
            loadedPercent = 0;

            if (needFadeout)
            {
                // The argument is true when the new dup uses a different scene, as computed in
                // OnReceiveChangeDupResponse.
                LoadingScreenManager.Instance.ShowLoadingScreen(!isSameScene);
            }

            int dupType = (int)CurDupType;

            // The slot for CurDupType must be filled in Init, otherwise the following calls fail
            // on null.
            currentProcesser = dupProgessArray[dupType];

            currentProcesser.OnEnter();
            currentProcesser.DoWhenStartLoadRes();
        }

        public void Update()
        {
            if (currentProcesser != null)
            {
                if (loadedPercent < 1)
                {
                    loadedPercent = currentProcesser.OnProcessLoading();
                    // The hide and DoWhenResLoadFinish run only on a frame where OnProcessLoading
                    // returns exactly 1; a value above 1 ends loading without them.
                    if (loadedPercent == 1) //等待流程已经走完结束阻塞屏幕，接下来服务器控制
                    {
                        LoadingScreenManager.Instance.HideLoadingScreen();
                        currentProcesser.DoWhenResLoadFinish();
                    }
                }
                else
                {
                    // Running starts only after loadedPercent reaches 1, and StartNewProcesser
                    // resets it to 0 for the next dup.
                    currentProcesser.OnProcessRunning();
                }
            }
        }

        public void Destroy()
        {

        }

        //收到角色进入游戏返回
        private void OnReceiveEnterGameRsp(int protoID, byte[] info)
        {
            EnterGameRsp rsp = ProtobufTool.PDeserialize<EnterGameRsp>(info);
            // DBID is set only when the reply carries a player id, but LOGIN_SUCCEED is posted
            // either way.
            if (rsp.playerIdSpecified)
            {

                UserDataManager.Instance.DBID = rsp.playerId;

            }

            NotificationManager.Instance.PostCommand(NoticeCommand.LOGIN_SUCCEED);
        }

        //收到副本切换返回
        private void OnReceiveChangeDupResponse(int protoID, byte[] info)
        {
            EProtocol protocolID = (EProtocol)protoID;
            if (protocolID == EProtocol.TransferSceneRsp)
            {
                TransferSceneRsp rsp = ProtobufTool.PDeserialize<TransferSceneRsp>(info);
                int targetDupID = rsp.sceneId;

                CusProtobuf.DupConfigECont dupConf = DupTable.GetDupConfigByID(targetDupID);
                // An unknown target id is logged and the reply is otherwise dropped, leaving all
                // current state unchanged.
                if (dupConf == null)
                {
                    CustomDebug.LogError(targetDupID + "在副本数据中找不到");
                    return;
                }
                CusProtobuf.EdupTypeECont dupType = (CusProtobuf.EdupTypeECont)(int)dupConf.dupType;
                int returnCode = rsp.errCode;

                CustomDebug.Log("#2: 收到副本切换回复" + Time.time + "  " + targetDupID + "  " + dupType + "  returnCode:" + returnCode);

                if (returnCode == 0) //副本切换请求返回正确
                {
                    // A table value of 1 means forbidden; any other value allows riding or
                    // auto-pickup.
                    RideForbit = dupConf.cantRide == 1 ? true : false;
                    AutoPickForbit = dupConf.manualpickup == 1 ? true : false;
                    PVPType = dupConf.dupType;

                    // This result is only used in the log line below.
                    bool isSameDupID = IsCurrentDup(targetDupID);

                    // This must run before CurrentDupID is overwritten on the next line; argument
                    // order does not matter because the comparison is symmetric.
                    isSameScene = IsSameScene(targetDupID, CurrentDupID);

                    CurrentDupID = targetDupID;
                    curDupType = dupType;
                    DupGroup = (int)dupConf.dupGroup;

                    CustomDebug.Log("_targetDupID:" + targetDupID + "__" + isSameDupID);
                    CanChangeLevel(targetDupID);

                
                
                }
                else
                {
                    // A nonzero code keeps the current dup and shows the text mapped to that code.
                    CustomDebug.Log("服务器要求切换副本_error:" + returnCode);
                    //错误提示
                    string finalDesc = ErrorTextTable.GetFinalShowTextByID(returnCode);
                    WarningTextManager.Instance.Show(finalDesc);
                }
            }
        }

        //是不是同一场景的切
        private bool IsSameScene(int oldDupID, int newDupID)
        {
            // Equal ids match at once; otherwise both configs must exist and name the same scene,
            // so ids 1001 and 1002 with the same scene name match.
            if (oldDupID == newDupID) { return true; }

            string oldSceneName = null;
            string newSceneName = null;

            DupConfigECont oldCf = DupTable.GetDupConfigByID(oldDupID);
            if (oldCf != null)
            {
                oldSceneName = oldCf.sceneName;
            }
            DupConfigECont newCf = DupTable.GetDupConfigByID(newDupID);
            if (newCf != null)
            {
                newSceneName = newCf.sceneName;
            }

            if (oldSceneName == null || newSceneName == null)
            {
                return false;
            }

            if (string.Equals(oldSceneName, newSceneName))
            {
                return true;
            }
            return false;

        }
        private void CanChangeLevel(int levelID)
        {
            // The config is looked up again because this step only receives the id.
            DupConfigECont dupConf = DupTable.GetDupConfigByID(levelID);
            if (dupConf == null)
            {
                CustomDebug.LogError(levelID + "配置不存在");
                return;
            }

            // Data is applied before the old processor exits, and the Main scene is woken last.
            ApplyDupData(dupConf);  //设置一些需要的数据
            LeaveOldScene();  //清空其他东西
            ChangeVirtualScene(EVirtualSceneType.Main);//调转到对应的场景
        }

        private void ApplyDupData(CusProtobuf.DupConfigECont cupConfig)
        {
            CusProtobuf.EdupTypeECont cType = (CusProtobuf.EdupTypeECont)(int)cupConfig.dupType;
            CurDupType = cType;

            // A seek radius of zero or less keeps whatever distance the previous dup set.
            if (cupConfig.seekRadius > 0)
            {
                Config.playerAutoFindTargetDis = cupConfig.seekRadius;
            }
        }
        private void LeaveOldScene()
        {
            if (currentProcesser != null)
            {
                // The processor is nulled after exiting, so Update and the background handlers
                // skip it until StartNewProcesser sets a new one.
                currentProcesser.OnExit();
                currentProcesser = null;
            }
            GoGC();

        }

        //开始战斗的广播
        private void OnReceiveWaitForStartRsp(int protoID, byte[] info)
        {
            EProtocol p = (EProtocol)protoID;
            if (p == EProtocol.WaitForStartRsp)
            {
                CustomDebug.Log("######5: 收到等待开始" + Time.time);
                // A start broadcast that arrives with no active processor is ignored.
                if (currentProcesser != null)
                {
                    currentProcesser.ReallyStart();

                }
            }
        }



        private bool IsCurrentDup(int id)
        {
            if (id == CurrentDupID)
            {
                return true;
            }
            return false;
        }


        public void GoGC()
        {
            // Lua's collector runs first, then the .NET collector, then Unity unloads unreferenced
            // assets and the serializer pool is flushed.
            LuaManager.Instance.DoString("collectgarbage(\"collect\")");
            System.GC.Collect();
            Resources.UnloadUnusedAssets();
            Serializer.FlushPool();          
        }
    }
}
