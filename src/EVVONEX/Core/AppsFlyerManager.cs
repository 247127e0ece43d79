/*
 * Collects analytics event names in a queue and sends them to AppsFlyer from a per-frame flush,
 * with one lazily created instance shared by all callers. InitSdk configures the SDK, creates the
 * queue, queues the first-open event and subscribes to a set of notification commands. Until
 * InitSdk runs, the queue is null and queued events are dropped. Command callbacks dispatch to
 * milestone handlers, which queue an event only the first time per device (recorded as a
 * PlayerPrefs flag) and then unsubscribe their command. Update must be called regularly so
 * UploadEvents can send and clear the queue.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    [SLua.CustomLuaClass]
    public class AppsFlyerManager
    {
		private bool isInited = false;
		/// <summary>
		/// Set on the first read of Instance and reused after that.
		/// </summary>
		private static AppsFlyerManager instance = null;
        /// <summary>
        /// Created in InitSdk; while it is still null, AddEventToUploadList and UploadEvents ignore
        /// their calls.
        /// </summary>
        private List<string> uploadEventList;
        /// <summary>
        /// Commands that AddAllCommands subscribes to; each one has a matching branch in
        /// OnCommandBack.
        /// </summary>
        private List<string> commandList = new List<string>()
        {
            NoticeCommand.FIRST_RECHARGE_FINISH,
			NoticeCommand.HOT_RES_DATA_BACK,
			NoticeCommand.HOT_RES_END,
			NoticeCommand.LOGIN_SUCCEED,
			NoticeCommand.ENTER_CREATE_ROLE_MSG,
			NoticeCommand.CREATE_ROLE_MSG,
			NoticeCommand.ENTER_GAME_MSG,
			NoticeCommand.GUIDE_COMPLETE,
        };
        /// <summary>
        /// Parameter map sent with every event by UploadEvents.
        /// </summary>
        private Dictionary<string, string> defaultEvent = new Dictionary<string, string>()
        {
            {"DEFAULT","DEFAULT"}
        };

        #region command
        /// <summary>
        /// Commands currently subscribed, keyed by name. The bool value is never read; only key
        /// presence matters, so no command is registered twice and RemoveCommand can skip ones
        /// already removed.
        /// </summary>
        private Dictionary<string, bool> listeningCommands;
        #endregion

        public static AppsFlyerManager Instance
        {
			get
			{
				if (instance == null)
				{
					instance = new AppsFlyerManager();
				}

				return instance;
			}
        }

        #region command
        /// <summary>
        /// Subscribes OnCommandBack at low priority to each command in commandList that is not yet
        /// in listeningCommands, so calling it again adds no duplicate listeners.
        /// </summary>
        void AddAllCommands()
        {
            if (listeningCommands == null)
            {
                listeningCommands = new Dictionary<string, bool>();
            }
            for (int i = 0; i < commandList.Count; i++)
            {
                string command = commandList[i];
                if (!listeningCommands.ContainsKey(command))
                {
                    listeningCommands.Add(command, true);
                    NotificationManager.Instance.AddCommandListener(command, OnCommandBack, EListenerPriority.Low);
                }
            }
        }       

        /// <summary>
        /// Unsubscribes every tracked command and empties the map, so a later AddAllCommands can
        /// subscribe them all again.
        /// </summary>
        void RemoveAllCommands()
        {
            if (listeningCommands != null)
            {
                foreach (var item in listeningCommands)
                {
                    var command = item.Key;
                    NotificationManager.Instance.RemoveCommandListener(command, OnCommandBack);
                }
                listeningCommands.Clear();
            }
        }

        /// <summary>
        /// Ignores null names and names that are not currently subscribed, so repeated calls for
        /// the same command are harmless.
        /// </summary>
        void RemoveCommand(string command)
        {
            if (listeningCommands != null && command != null && listeningCommands.ContainsKey(command))
            {
                NotificationManager.Instance.RemoveCommandListener(command, OnCommandBack);
                listeningCommands.Remove(command);
            }
        }

        /// <summary>
        /// Maps the command name to its milestone handler; names that are not in commandList match
        /// no branch and do nothing.
        /// </summary>
        void OnCommandBack(string command)
        {
            if (command == NoticeCommand.FIRST_RECHARGE_FINISH)
            {
                OnFirstChargeFinish();
            }
			else if (command == NoticeCommand.HOT_RES_DATA_BACK)
			{
				OnConnectCdnSuccess();
			}
			else if (command == NoticeCommand.HOT_RES_END)
			{
				OnLoadingFinish();
			}
			else if (command == NoticeCommand.LOGIN_SUCCEED)
			{
				OnLoginFinish();
			}
			else if (command == NoticeCommand.ENTER_CREATE_ROLE_MSG)
			{
				OnEnterCharacterCreate();
			}
			else if (command == NoticeCommand.CREATE_ROLE_MSG)
			{
				OnCharacterCreate();
			}
			else if (command == NoticeCommand.ENTER_GAME_MSG)
			{
				OnEnterGame();
			}
			else if (command == NoticeCommand.GUIDE_COMPLETE)
			{
				OnGuideFinish();
			}
        }
        #endregion

		/// <summary>
		/// Does nothing after the first completed call. The queue must exist before OnOpenApp runs,
		/// or its open_app event would be dropped; isInited is set only at the end.
		/// </summary>
		public void InitSdk()
		{
			if (isInited)
			{
				return;
			}
			string afDevKey = "YOUR_APPSFLYER_DEV_KEY";
			AppsFlyer.setAppsFlyerKey(afDevKey);
			string androidAppId = "YOUR_ANDROID_PACKGE_NAME_HERE";
			AppsFlyer.setAppID(androidAppId);
			AppsFlyer.init(afDevKey);
			uploadEventList = new List<string>();
			OnOpenApp();
            AddAllCommands();
			isInited = true;
		}

        /// <summary>
        /// 添加上传事件
        /// </summary>
        public void AddEventToUploadList(string eventName)
        {
            if (uploadEventList == null || string.IsNullOrEmpty(eventName))
            {
                return;
            }
            uploadEventList.Add(eventName);
        }

        /// <summary>
        /// Sends every queued name with defaultEvent, then clears the queue; a missing or empty
        /// queue returns at once.
        /// </summary>
        void UploadEvents()
        {
            if (uploadEventList == null || uploadEventList.Count == 0)
            {
                return;
            }
            for (int i = 0; i < uploadEventList.Count; i++)
            {
                string eventName = uploadEventList[i];
                AppsFlyer.trackRichEvent(eventName, defaultEvent);
            }
            uploadEventList.Clear();
        }
        

        /// <summary>
        /// Flushes the queue; it must be called from the host's frame loop, since nothing else
        /// sends the queued events.
        /// </summary>
        public void Update()
        {
            UploadEvents();
        }

        /// <summary>
        /// lv up to eg:31,41,51
        /// </summary>
        public void OnLevelUp(int preLv, int curLv)
        {
            // Requires curLv in 1..9999 and a strict increase over preLv; otherwise nothing is
            // queued.
            if (curLv < 1 || curLv > 9999 || preLv >= curLv)
            {
                return;
            }
            // Starts at the first value of the form 10k+1 above preLv and steps by 10 up to curLv.
            // Example: preLv 29, curLv 45 gives a start of (28/10+1)*10+1 = 31, queuing level_31
            // and level_41; preLv 31 starts at 41. Integer division truncates toward zero, so
            // preLv 0 also starts at 11.
            for (int tempLv = ((preLv-1)/10+1)*10+1; tempLv <= curLv; tempLv+=10)
            {
                string eventName = string.Format("{0}_{1}", "level", tempLv);
                AddEventToUploadList(eventName);
            }
        }

        /// <summary>
        /// vip up to eg:2,5
        /// </summary>
        public void OnVipUp(int preVip, int curVip)
        {
            // Only curVip is queued, so a jump from 2 to 5 yields vip_5 alone; curVip must be
            // 1..99 and above preVip.
            if (curVip < 1 || curVip > 99 || preVip >= curVip)
            {
                return;
            }
            string eventName = string.Format("{0}_{1}", "vip", curVip);
            AddEventToUploadList(eventName);
        }

        /// <summary>
        /// 点击钻石图标
        /// </summary>
        public void OnClickDiamond(int num)
        {
            if(num < 1)
            {
                return;
            }
            // For num 3 this queues click_dia_3; counts below 1 queue nothing, and the card and
            // box handlers follow the same scheme.
            string eventName = string.Format("{0}_{1}_{2}", "click", "dia", num);
            AddEventToUploadList(eventName);
        }

        /// <summary>
        /// 点击月卡图标
        /// </summary>
        public void OnClickCard(int num)
        {
            if (num < 1)
            {
                return;
            }
            string eventName = string.Format("{0}_{1}_{2}", "click", "card", num);
            AddEventToUploadList(eventName);
        }

        /// <summary>
        /// 点击礼包图标
        /// </summary>
        public void OnClickBox(int num)
        {
            if(num < 1)
            {
                return;
            }
            string eventName = string.Format("{0}_{1}_{2}", "click", "box", num);
            AddEventToUploadList(eventName);
        }        

        /// <summary>
        /// 购买钻石
        /// </summary>
        public void OnPurchaseDiamond(int num)
        {
            if (num < 1)
            {
                return;
            }
            // Same guard and three-part format as the click handlers, with string.Empty in place
            // of the "click" part.
            string eventName = string.Format("{0}_{1}_{2}", string.Empty, "dia", num);
            AddEventToUploadList(eventName);
        }

        /// <summary>
        /// 购买月卡
        /// </summary>
        public void OnPurchaseCard(int num)
        {
            if (num < 1)
            {
                return;
            }
            string eventName = string.Format("{0}_{1}_{2}", string.Empty, "card", num);
            AddEventToUploadList(eventName);
        }

        /// <summary>
        /// 购买礼包
        /// </summary>
        public void OnPurchaseBox(int num)
        {
            if (num < 1)
            {
                return;
            }
            string eventName = string.Format("{0}_{1}_{2}", string.Empty, "box", num);
            AddEventToUploadList(eventName);
        }

        public void OnOpenApp()
        {
            string appsflyerOpenAppKey = "APPSFLYER_OPEN_APP";
            // PlayerPrefs.GetInt returns 0 for a missing key, so the event is queued on the first
            // call per device and the stored flag blocks it afterwards.
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("open_app");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
        }
  
        public void OnConnectCdnSuccess()
        {
            string appsflyerOpenAppKey = "APPSFLYER_CDN_CONNECT";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("cdn_connect");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            // Unsubscribes even when the flag was already set, so this command triggers the
            // handler at most once per run.
            RemoveCommand(NoticeCommand.HOT_RES_DATA_BACK);
        }

        public void OnLoadingFinish()
        {
            string appsflyerOpenAppKey = "APPSFLYER_LOADING_COMPLETE";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("loading_complete");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            RemoveCommand(NoticeCommand.HOT_RES_END);
        }
        
		/// <summary>
		/// Tied to no command, so it runs only when called directly; it uses the same
		/// once-per-device flag as the other milestones.
		/// </summary>
		public void OnRegisterFinish ()
		{
			string appsflyerOpenAppKey = "APPSFLYER_JOIN_COMPLETE";
			bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
			if (!flg)
			{
				AddEventToUploadList("join_complete");
				PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
			}
		}

        public void OnLoginFinish()
        {
            string appsflyerOpenAppKey = "APPSFLYER_LOGIN_COMPLETE";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("login_complete");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            RemoveCommand(NoticeCommand.LOGIN_SUCCEED);
        }

        public void OnEnterCharacterCreate()
        {
            string appsflyerOpenAppKey = "APPSFLYER_ENTER_CHARACTER_CREATE";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("enter_charactercreate");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            RemoveCommand(NoticeCommand.ENTER_CREATE_ROLE_MSG);
        }
        public void OnCharacterCreate()
        {
            string appsflyerOpenAppKey = "APPSFLYER_CREATE_CHARACTER";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("create_character");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            RemoveCommand(NoticeCommand.CREATE_ROLE_MSG);
        }
        public void OnEnterGame()
        {
            string appsflyerOpenAppKey = "APPSFLYER_ENTER_INSTANCE";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("enterinstance");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            RemoveCommand(NoticeCommand.ENTER_GAME_MSG);
        }

        public void OnGuideFinish()
        {
            string appsflyerOpenAppKey = "APPSFLYER_COMPLETE_TUTORIAL";
            bool flg = PlayerPrefs.GetInt(appsflyerOpenAppKey) == 1;
            if (!flg)
            {
                AddEventToUploadList("complete_tutorial");
                PlayerPrefs.SetInt(appsflyerOpenAppKey, 1);
            }
            RemoveCommand(NoticeCommand.GUIDE_COMPLETE);
        }

        /// <summary>
        /// Has no flag, so every call queues another visit_shop.
        /// </summary>
        public void OnShopVisit()
        {
            AddEventToUploadList("visit_shop");
        }

        /// <summary>
        /// Has no PlayerPrefs flag, so direct calls queue first_charge each time; after the first
        /// call only the command subscription is dropped.
        /// </summary>
        public void OnFirstChargeFinish()
        {
            AddEventToUploadList("first_charge");
            RemoveCommand(NoticeCommand.FIRST_RECHARGE_FINISH);
        }
    }
}
