using UnityEngine;
using System;
using System.Collections.Generic;
using CusProtobuf;
using EVVONEX.Net;
using SLua;
using EVVONEX.Core;
using EVVONEX.UI;

#if UNITY_STANDALONE
using EVVONEX.Standalone;
#endif

namespace EVVONEX.Core {
public class GMComp : MonoBehaviour
{
    bool isShow;
	int chooseSub;
	List<GMDeltail> allGMList;
	string[] dispNameArray = new string[]{
		"角色",
		"物品",
		"传送",
		"任务",
		"每日",
		"创建",
		"解锁"
	};
	string gmContent = @"0|提升角色等级|#lvl {0}
0|获得经验|#exp {0}
0|查看角色属性|#role_attr
0|查看某个怪物属性|#monster_attr {0}
0|将角色某项属性置为指定值|#attr {0} {1}
0|往后调整服务器时间|#crosstime {0}
0|服务器当前时间|#servertime
1|获得金币|#gold {0}
1|获得钻石|#diam {0}
1|充值|#recharge {0}
1|获得绑钻|#bind_diam {0}
1|获得道具|#item {0} {1}
1|获得翅膀|#wing {0}
1|清空背包|#clear_bag
2|传送到指定NPC附近|#npc {0}
2|传送到指定地图|#map {0}
2|离开当前副本|#leave
3|完并提指定任务|#task_complete {0}
3|完并提所有任务|#task_complete_all
3|放弃指定任务|#task_del {0}
3|接到指定任务|#task {0}
4|每日限制重置|#daily_limit_reset
4|每周限制重置|#weekly_limit_reset
4|完成日常,获得活跃度|#vitality {0}
5|创建指定ID的怪物|#monster {0}
5|发送普通邮件|#mail {0} {1}
5|发送带物品邮件|#mailitem {0} {1}
5|发送系统聊天内容|#schat {0}
5|发送带物品的系统聊天|#schat_item {0} {1}
5|发送跑马灯公告|#marquee {0}
5|发送带物品的跑马灯|#marquee_item {0} {1}
6|解锁技能栏|#openskill
6|解锁某个指定技能|#openskillid {0}
6|解锁前n个铭文孔|#runeslot {0}
6|解锁前n层铭文塔|#runetower {0}
6|解锁某个功能|#func {0}
6|解锁所有功能|#all_func
";

	public enum EStageType{
		//游戏启动阶段
		Init,
		InitBeforeUpdateRes,//资源更新之前的阶段
		CheckNetWork,//检查网络状态
		StartCheckRes,//请求开始资源更新
		ResUpdateFinish,//资源更新完成
		InitAfterUpdateRes,//资源更新之后的阶段
		ShowLoadingScreen,//显示loading界面,加载lua脚本
		HideLoadingScreen,//隐藏loading界面
		OnOpenLogin,//打开登陆界面
		LuaStart,//逻辑层最开始的地方

		Max,
	}
	string gameStage;

    void Awake()
    {
        RegistStageListener();
    }

	void Start(){
		isShow = false;
		chooseSub = -1;
		allGMList = new List<GMDeltail>();
		InitActorCommand();
	}
	void InitActorCommand(){
		string[] lineArray = gmContent.Split('\n');
		foreach( var line in lineArray){
			string[] blockArray = line.Split('|');
            if (blockArray.Length < 3)
            {
                continue;
            }
			string typeStr = blockArray[0];
			int typeId = Int32.Parse( typeStr );
			EGMType gmType = (EGMType)typeId;
			string btnName = blockArray[1];
			string command = blockArray[2];

			GMDeltail gmLine = new GMDeltail();
			gmLine.gmType = gmType;
			gmLine.buttonname = btnName;
			gmLine.command = command;
            allGMList.Add(gmLine);
		}
	}

	
   

    bool hideUI;

    void RegistStageListener()
    {
        NotificationManager.Instance.AddListener(NotificationID.OnChangeStage, (id, obj) =>
        {
            gameStage = obj.ToString();
            CustomDebug.LogWarning(gameStage);
        }, EListenerPriority.Low);
    }


	void Reset(){
		isShow = false;
		chooseSub = -1;
		InputManager.Instance.SetActive( true );
	}
	public void OnGUI()
	{
        if (hideUI)
        {
            return;
        }
		GUILayout.BeginArea(new Rect(Screen.width*0.15f, 0, Screen.width*0.7f, Screen.height));
		{
		GUILayout.BeginHorizontal();

        GUILayout.Label("特效:"+EffectManager.Instance.FXDCCount, GUILayout.Width(80));
        var fps = PhoneStateManager.Instance.FPS.ToString();
        GUILayout.Label("fps:"+fps, GUILayout.Width(40));
		if(!isShow){
            if (GUILayout.Button("显示GM", GUILayout.Width(70)))
            {
                isShow = true;
				InputManager.Instance.SetActive( false );
            }



            if (GUILayout.Button("隐藏UI", GUILayout.Width(70)))
            {
                hideUI = true;
                UIRoot.Instance.UICam.enabled = false;
            }

            if (GUILayout.Button("开始记录", GUILayout.Width(70)))
            {
                CaptureScreenWhenLevelUp testComp = MainUpdate.Instance.GetComponent<CaptureScreenWhenLevelUp>();
                if (testComp == null)
                {
                    testComp = MainUpdate.Instance.AddComponent<CaptureScreenWhenLevelUp>();
                }
            }
            string str = string.Format("当前下载的非必更资源：{0}", LoadResPolicy.GetOptionalProgress());
            GUILayout.Label(str, GUILayout.Width(500));
        }
        else{
            if( GUILayout.Button("关闭GM", GUILayout.Width(70))){
				Reset();
			}
            //grid 控件
            for (int i = 0; i < dispNameArray.Length; ++i)
            {
				string nameInArray = dispNameArray[i];
                if (GUILayout.Button(nameInArray, GUILayout.Width(50)))
                {
					chooseSub = i;
                }
            }
        }
		GUILayout.EndHorizontal();


		GUILayout.BeginHorizontal();
		if( Consult.GotError){
			GUILayout.Label("有错误日志", GUILayout.Width(80));
		}
		if( GUILayout.Button("发日志到服务器", GUILayout.Width(120))){
			Consult.SendToServer();
		}
		GUILayout.EndHorizontal();

		if (GUILayout.Button("打开LuaInputView", GUILayout.Width(120)))
        {
            LuaTable lua = LuaManager.Instance.GetLua("CommonLuaInputView");
            if (lua != null)
            {
                lua.invoke("open");
            }
        }

        GUILayout.BeginHorizontal();
#if UNITY_IOS
		if( GUILayout.Button("注销", GUILayout.Width(72))){
			LuaTable lua = LuaManager.Instance.GetLua("UISetting");
            if (lua != null)
            {
                lua.invoke("logoutAccount");
            }
		}
		if( GUILayout.Button("关闭游戏", GUILayout.Width(80))){
			LuaTable lua = LuaManager.Instance.GetLua("UISetting");
            if (lua != null)
            {
                lua.invoke("closeSignapp");
            }
		}
#endif
        GUILayout.EndHorizontal();

		if(chooseSub > -1){
			DrawDetail((EGMType)chooseSub);
		}

        GUILayout.Label("stage:" + gameStage, GUILayout.Width(200));

		}
		GUILayout.EndArea();
	}
	void DrawDetail(EGMType inputType){
		GUILayout.BeginVertical();
		for( int i=0; i<allGMList.Count; ++i){
			GMDeltail gmInfo = allGMList[i];
			if( gmInfo.gmType == inputType){
				GUILayout.BeginHorizontal();
				GUILayout.Label(gmInfo.buttonname+":", GUILayout.Width(140));
				string tempCmd = gmInfo.command;
				if( tempCmd.Contains("{0}")){
					if( gmInfo.inputCommand0 == null){
						gmInfo.inputCommand0 = string.Empty;
					}
					gmInfo.inputCommand0 = GUILayout.TextField(gmInfo.inputCommand0, GUILayout.Width(60));
				}else{
					GUILayout.Space(64);
				}
				if( tempCmd.Contains("{1}")){
					if( gmInfo.inputCommand1 == null){
						gmInfo.inputCommand1 = string.Empty;
					}
					gmInfo.inputCommand1 = GUILayout.TextField(gmInfo.inputCommand1, GUILayout.Width(60));
				}else{
					GUILayout.Space(64);
				}
				if( GUILayout.Button("请求", GUILayout.Width(70))){
					SendCommand( gmInfo );
				}
				GUILayout.EndHorizontal();
			}
		}
		GUILayout.EndVertical();
	}

	class GMDeltail{
		public EGMType gmType;
		public string buttonname;
		public string command;
		public string inputCommand0;
		public string inputCommand1;
	}

	enum EGMType{
		Actor,
		Item,
		Teleport,
		Task,
		Daily,
		Create,
		Unlock,
		Max,
	}

	void SendCommand(GMDeltail gmd){
		string command = null;
		if( gmd.inputCommand0 != null && gmd.inputCommand1 != null){
			command = String.Format( gmd.command, gmd.inputCommand0, gmd.inputCommand1);
		}else if( gmd.inputCommand0 != null){
			command = String.Format( gmd.command, gmd.inputCommand0);
		}else{
			command = gmd.command;
		}
		var pche = new PChatContent();
		pche.text = command;
		byte[] getBytes = ProtobufTool.PSerialize(new CusProtobuf.ChannelChatReq
		{
			channelType = 1, // 当前聊天,
			content = pche
		});
		var packg = new PackageForSend(EProtocol.ChannelChatReq, getBytes);
		NetworkManager.Instance.SendMessageToServer(packg);
	}
}

}
