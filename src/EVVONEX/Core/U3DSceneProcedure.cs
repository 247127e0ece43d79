/*
 * Switches the game between its virtual scenes: the previous scene is torn down first, login shows
 * the loading screen and waits for the role init response, and the main scene starts the level
 * processer. Update ticks the login stage helper every frame, which does nothing until its stage
 * exists.
 */
using UnityEngine;
using EVVONEX.Net;

namespace EVVONEX.Core
{
    public class U3DSceneProcedure : MonoBehaviour
    {
        private EVirtualSceneType curSceneType;

        public U3DSceneProcedure()
        {  }

        public void AwakeVirtualScene(EVirtualSceneType sceneType)
        {
            // Teardown of the old scene happens before the new type is stored, so leaving login
            // destroys its stage before anything new starts.
            if (curSceneType != EVirtualSceneType.InValid)
            {
                OnLeaveVirtualScene(curSceneType);
            }
            
            curSceneType = sceneType;
            switch (sceneType)
            { 
                case EVirtualSceneType.Login:
                    ChangeToLoginStage();
                    break;

                case EVirtualSceneType.Main:
                    LevelManager.Instance.StartNewProcesser(true);
                    break;
            }

            // Posted for every scene type, including ones with no case above.
            NotificationManager.Instance.PostCommand(NoticeCommand.FULL_SCREEN_UI_ClOSE);
        }


        public void OnLeaveVirtualScene(EVirtualSceneType sceneType)
        {
            switch (sceneType)
            { 
                case EVirtualSceneType.Login:
                    LoginStageHelp.Instance.Destroy();
                    break;

                case EVirtualSceneType.Main:
                    break;
            }
        }
        
        public void ChangeToLoginStage()
        {
			LoadingScreenManager.Instance.ShowLoadingScreen (true);

            // Removing before registering keeps repeated login entries from adding this handler
            // twice.
            NetworkEventManager.Instance.RemoveEventHandler(CusProtobuf.EProtocol.RoleInitRsp, OnReceiveRoleInitRsp);
            NetworkEventManager.Instance.RegisterEventHandler(CusProtobuf.EProtocol.RoleInitRsp, OnReceiveRoleInitRsp);
        }
        
        void Update()
        {
            LoginStageHelp.Instance.Update();
        }

        void OnReceiveRoleInitRsp(int protoid, byte[] content)
        {
            CusProtobuf.EProtocol protoId = (CusProtobuf.EProtocol)protoid;
            // Only RoleInitRsp is handled; other ids are ignored.
            switch (protoId)
            {
                case CusProtobuf.EProtocol.RoleInitRsp:
                    // Every field is copied to UserDataManager before ROLE_INIT is posted, so
                    // listeners read the complete data.
                    CusProtobuf.RoleInitRsp msg = ProtobufTool.PDeserialize<CusProtobuf.RoleInitRsp>(content);

                    UserDataManager.Instance.title = msg.title;
                    UserDataManager.Instance.Exp = msg.exp;
                    UserDataManager.Instance.Level = msg.level;

                    UserDataManager.Instance.DBID = msg.id;
                    UserDataManager.Instance.NickName = msg.nick;
                    UserDataManager.Instance.roleType = msg.roleType;
                    UserDataManager.Instance.HonorID = msg.honor;
                    // 角色创建时间戳
                    UserDataManager.Instance.CreateTime = msg.createTime;

                    // 是否已經結婚
                    UserDataManager.Instance.MarryState = msg.isMarry;
                    // 配偶的名稱
                    UserDataManager.Instance.PartnerName = msg.nickName;
 
                    NotificationManager.Instance.PostCommand(NoticeCommand.ROLE_INIT);
                    break;
            }
        }
    }
 }
