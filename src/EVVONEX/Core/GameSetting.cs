/*
 * Persists player options in Unity PlayerPrefs and pushes each change to the subsystem it affects.
 * Each option pairs a string key, a default, a static cached field and a private property. The
 * property's setter writes PlayerPrefs and, for most options, notifies ActorManager, AudioManager,
 * GlobalLOD or NotificationManager; public Set/Get methods wrap these properties. Init must run
 * once at startup: LoadSetting reads every persisted option, or writes its default, and raises
 * isLoadingSetting so each setter applies the value even when it matches the cache. The hot-update
 * flag is loaded separately by IsFirstTimeInstall, and the PK pick states live only in memory.
 */
using UnityEngine;


namespace EVVONEX.Core
{
    public class GameSetting
    {

        /// <summary>
        /// True only while LoadSetting runs. Every setter checks it alongside the change test
        /// because the cached fields start at 0. Without it, a stored 0 would match the cache and
        /// never be applied; for example, a saved DisplayEnemise of 0 would never reach
        /// ActorManager.
        /// </summary>
        static bool isLoadingSetting = false;

        /// <summary>
        /// 是否显示敌人
        /// </summary>
        const string DisplayEnemiseString = "DisplayEnemise";
        const int defaultDisplayEnemise = 1;
        /// <summary>
        /// Cached value read by the getter; it stays 0 until LoadSetting assigns the stored value
        /// or the default.
        /// </summary>
        static int localDisplayEnemise = 0;
        static int DisplayEnemise
        {
            get { return localDisplayEnemise; }
            set
            {
                // Skips all work when the value is unchanged, except during loading, when it
                // always persists and applies.
                if (localDisplayEnemise != value || isLoadingSetting)
                {
                    localDisplayEnemise = value;
                    PlayerPrefs.SetInt(DisplayEnemiseString, localDisplayEnemise);
                    // Only exactly 1 turns enemies on for ActorManager; any other value turns them
                    // off.
                    bool actived = (localDisplayEnemise == 1) ? true : false;
                    ActorManager.Instance.SetDisplayEnemies(actived);
                }
            }
        }
        /// <summary>
        /// Maps the flag to 1 or 0, the only values this method writes for the option.
        /// </summary>
        public static void SetDisplayEnemise(bool isDisplay)
        {
            if (isDisplay)
            {
                DisplayEnemise = 1;
            }
            else
            {
                DisplayEnemise = 0;
            }
        }
        public static bool GetDisplayEnemise()
        {
            // Any non-zero value reads as true, whether it came from SetDisplayEnemise or straight
            // from PlayerPrefs.
            if (DisplayEnemise == 0)
            {
                return false;
            } else
            {
                return true;
            }
        }

        /// <summary>
        /// 是否显示其他玩家
        /// </summary>
        const string DisplayOtherPlayersString = "DisplayOtherPlayers";
        const int defaultDisplayOtherPlayers = 1;
        static int localDisplayOtherPlayers = 0;
        static int DisplayOtherPlayers
        {
            get { return localDisplayOtherPlayers; }
            set
            {
                // Same pattern as DisplayEnemise: an unchanged value is skipped outside loading,
                // and only exactly 1 means shown.
                if (localDisplayOtherPlayers != value || isLoadingSetting)
                {
                    localDisplayOtherPlayers = value;
                    PlayerPrefs.SetInt(DisplayOtherPlayersString, localDisplayOtherPlayers);
                    bool actived = (localDisplayOtherPlayers == 1) ? true : false;
                    // The shown or hidden flag goes to ActorManager.SetDisplayOtherPlayer.
                    ActorManager.Instance.SetDisplayOtherPlayer(actived);
                }
            }
        }
        public static void SetDisplayOtherPlayers(bool isDisplay)
        {
            if (isDisplay)
            {
                DisplayOtherPlayers = 1;
            }
            else
            {
                DisplayOtherPlayers = 0;
            }
        }
        public static bool GetDisplayOtherPlayers()
        {
            // Any non-zero value reads as true.
            if (DisplayOtherPlayers == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 画质设置
        /// </summary>
        const string DisplayLevelString = "DisplayLevelString";
        static int localDisplayLevel = 0;
        static int DisplayLevel
        {
            get { return localDisplayLevel; }
            set
            {
                // Applying a level goes through GlobalLOD, which sets the shader LOD cap and bloom
                // and passes the level on to CamManager's shadow setting.
                if (localDisplayLevel != value || isLoadingSetting)
                {
                    localDisplayLevel = value;
                    PlayerPrefs.SetInt(DisplayLevelString, localDisplayLevel);
                    GlobalLOD.ChangeLODLevel(localDisplayLevel);
                }
            }
        }
        public static void SetDisplayLevel(int displayLevel)
        {
            // Only levels 1 to 5 are stored. Any other value leaves the stored level alone and
            // re-applies it instead; with 3 stored, SetDisplayLevel(0) or SetDisplayLevel(6) calls
            // GlobalLOD.ChangeLODLevel(3).
            if (displayLevel <= 0 || displayLevel > 5)
            {
                GlobalLOD.ChangeLODLevel(DisplayLevel);
            }
            else
            {
                DisplayLevel = displayLevel;
            }
        }
        public static int GetDisplayLevel()
        {
            return DisplayLevel;
        }


        /// <summary>
        /// 音效
        /// </summary>
        const string BGMVolumeString = "BGMVolumeString";
        const float defaultBGMVolume = 1.0f;
        static float localBGMVolume = 0;
        static float BGMVolume
        {
            get { return localBGMVolume; }
            set
            {
                // The volume is saved as a float and passed to AudioManager.ChangeBGMVolume
                // exactly as given.
                if (localBGMVolume != value || isLoadingSetting)
                {
                    localBGMVolume = value;
                    PlayerPrefs.SetFloat(BGMVolumeString, localBGMVolume);
                    AudioManager.Instance.ChangeBGMVolume(localBGMVolume);
                }
            }
        }
        public static void SetBGMVolume(float volume)
        {
            BGMVolume = volume;
        }
        public static float GetBGMVolume()
        {
            return BGMVolume;
        }

        const string SFXVolumeString = "SFXVolumeString";
        const float defaultSFXVolume = 1.0f;
        static float localSFXVolume = 0;
        static float SFXVolume
        {
            get { return localSFXVolume; }
            set
            {
                // The SFX volume is saved as a float and handed to AudioManager.ChangeAFXVolume.
                if (localSFXVolume != value || isLoadingSetting)
                {
                    localSFXVolume = value;
                    PlayerPrefs.SetFloat(SFXVolumeString, localSFXVolume);
                    AudioManager.Instance.ChangeAFXVolume(localSFXVolume);
                }
            }
        }
        public static void SetSFXVolume(float volume)
        {
            SFXVolume = volume;
        }
        public static float GetSFXVolume()
        {
            return SFXVolume;
        }

        /// <summary>
        /// 挂机场景视野范围
        /// </summary>
        const string HangUpViewFieldOpenedString = "HangUpViewField";
        const int defaultHangUpViewFieldOpened = 1;
        static int localHangUpViewFieldOpened = 0;
        static int HangUpViewFieldOpened
        {
            get { return localHangUpViewFieldOpened; }
            set
            {
                // This option is only persisted; no subsystem is told, so readers pick it up
                // through GetHangUpViewFieldOpened.
                if (localHangUpViewFieldOpened != value || isLoadingSetting)
                {
                    localHangUpViewFieldOpened = value;
                    PlayerPrefs.SetInt(HangUpViewFieldOpenedString, localHangUpViewFieldOpened);
                }
            }
        }
        public static void SetHangUpViewFieldOpened(int opened)
        {
            // Stores the int as given; unlike the display toggles, there is no bool mapping, so
            // callers choose the values.
            HangUpViewFieldOpened= opened;
        }
        public static int GetHangUpViewFieldOpened()
        {
            return HangUpViewFieldOpened;
        }

        /// <summary>
        /// 热跟新表示（可移除接口）
        /// </summary>
        const string HotDownResString = "HotDownRes";
        const string defaultDownResString = "HotDownRes";
        static string localHotDownRes = string.Empty;
        static string HotDownResFlag
        {
            get { return localHotDownRes; }
            set
            {

                // LoadSetting never touches this flag; IsFirstTimeInstall is what loads or creates
                // it.
                if (localHotDownRes != value || isLoadingSetting)
                {
                    localHotDownRes = value;
                    PlayerPrefs.SetString(HotDownResString, localHotDownRes);
                }
            }
        }
        public static bool IsFirstTimeInstall()
        {
            CustomDebug.Log("*************** hotRes 是否有热更过:" + PlayerPrefs.HasKey(HotDownResString));
            // Returns true only when the key is absent, and creates the key in that same call, so
            // every later call on the device returns false. In either branch, the cached flag ends
            // up holding the stored string.
            if (PlayerPrefs.HasKey(HotDownResString))
            {
                HotDownResFlag = PlayerPrefs.GetString(HotDownResString);
                return false;
            }
            else
            {
                PlayerPrefs.SetString(HotDownResString, defaultDownResString);
                HotDownResFlag = defaultDownResString;
                return true;
            }
        }

        /// <summary>
        /// PK页面的过度状态判断 选中白蓝0 选中紫色0 选中其他1（可移除）
        /// </summary>
        public static void SetWhiteAndBluePickState(int enable)
        {
            // The three pick states are plain static ints with no PlayerPrefs key. They reset to 0
            // on every run, and LoadSetting does not read them.
            isWhiteAndBlueOpen = enable;
        }
        public static int GetWhiteAndBluePickState()
        {
            return isWhiteAndBlueOpen;
        }
        static int isWhiteAndBlueOpen = 0;

        public static void SetPurplePickState(int enable)
        {
            isPurpleOpen = enable;
        }
        public static int GetPurplePickState()
        {
            return isPurpleOpen;
        }
        static int isPurpleOpen = 0;

        public static void SetOtherPickState(int enable)
        {
            isOtherOpen = enable;
        }
        public static int GetOtherPickState()
        {
            return isOtherOpen;
        }
        static int isOtherOpen = 0;

        /// <summary>
        /// 镜头跟随动态循环
        /// </summary>
        const string UseDynamicViewString = "UseDynamicView";
        const int defaultUseDynamicView = 0;
        static int localUseDynamicView = 0;
        static int isUseDynamicView
        {
            get { return localUseDynamicView; }
            set
            {
                // Dynamic view is the only option here whose default is 0. It is persisted only,
                // with no subsystem call.
                if (localUseDynamicView != value || isLoadingSetting)
                {
                    localUseDynamicView = value;
                    PlayerPrefs.SetInt(UseDynamicViewString, localUseDynamicView);
                }
            }
        }
        public static void SetUseDynamicView(int enable)
        {
            isUseDynamicView = enable;
        }
        public static int GetUseDynamicView()
        {
            return isUseDynamicView;
        }


        /// <summary>
        /// 打开关闭技能特效
        /// </summary>
        const string ShowFXString = "ShowFX";
        const int defaultShowFX = 1;
        static int localShowFX = 0;
        static int isShowFX
        {
            get { return localShowFX; }
            set
            {
                // Persisted only; nothing else is notified when skill effects are switched.
                if (localShowFX != value || isLoadingSetting)
                {
                    localShowFX = value;
                    PlayerPrefs.SetInt(ShowFXString, localShowFX);
                }
            }
        }
        public static void SetShowFX(int enable)
        {
            isShowFX = enable;
        }
        public static int GetShowFX()
        {
            return isShowFX;
        }

        /// <summary>
        /// 显示称号
        /// </summary>
        const string ShowTitleString = "ShowTitleString";
        const int defaultShowTitle = 1;
        static int localShowTitle = 0;
        static int isShowTitle
        {
            get { return localShowTitle; }
            set
            {
                if (localShowTitle != value || isLoadingSetting)
                {
                    localShowTitle = value;
                    PlayerPrefs.SetInt(ShowTitleString, localShowTitle);
                    // Besides persisting, the setter posts UpdateIfShowHonor with a null payload.
                    // Because LoadSetting forces the setter, this notification also fires once
                    // during Init.
                    NotificationManager.Instance.PostNotification(ENotificationInfo.UpdateIfShowHonor, null);
                }
            }
        }
        public static void SetShowTitle(int enable)
        {
            isShowTitle = enable;
        }
        public static int GetShowTitle()
        {
            return isShowTitle;
        }

        /// <summary>
        /// 设置字符串到playerPref
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public static void SetPlayerPref(string key, string val)
        {
            // Writes straight to PlayerPrefs under any caller key, with no cache and no side
            // effects.
            PlayerPrefs.SetString(key, val);
        }

        /// <summary>
        /// 通过key获取playerpref
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetPlayerPref(string key)
        {
            // No default is passed, so a missing key yields Unity's own default for GetString.
            return PlayerPrefs.GetString(key);
        }

        /// <summary>
        /// 初始化，从本地存储读取之前保存的游戏设置值
        /// </summary>
        public static void Init()
        {
            // Setters called from LoadSetting reach ActorManager.Instance, AudioManager.Instance
            // and NotificationManager.Instance, and through GlobalLOD also CamManager.Instance.
            // All of these must be usable when Init runs.
            LoadSetting();
        }

        /// <summary>
        /// For each option, a missing key gets its default written first, and the setter then
        /// applies it.
        /// </summary>
        static void LoadSetting()
        {
            // Forces every setter below to write and apply, even when the value equals its cache.
            isLoadingSetting = true;

            if (PlayerPrefs.HasKey(DisplayEnemiseString))
            {
                DisplayEnemise = PlayerPrefs.GetInt(DisplayEnemiseString);
            }
            else
            {
                PlayerPrefs.SetInt(DisplayEnemiseString, defaultDisplayEnemise);
                DisplayEnemise = defaultDisplayEnemise;
            }


            if (PlayerPrefs.HasKey(DisplayOtherPlayersString))
            {
                DisplayOtherPlayers = PlayerPrefs.GetInt(DisplayOtherPlayersString);
            }
            else
            {
                PlayerPrefs.SetInt(DisplayOtherPlayersString, defaultDisplayOtherPlayers);
                DisplayOtherPlayers = defaultDisplayOtherPlayers;
            }


            if (PlayerPrefs.HasKey(DisplayLevelString))
            {
                // A stored level is applied as read, without the 1 to 5 check that SetDisplayLevel
                // makes; a missing key falls back to Config.defaltLODLevel.
                DisplayLevel = PlayerPrefs.GetInt(DisplayLevelString);
            }
            else
            {
                PlayerPrefs.SetInt(DisplayLevelString, Config.defaltLODLevel);
                DisplayLevel = Config.defaltLODLevel;
            }


            if (PlayerPrefs.HasKey(BGMVolumeString))
            {
                BGMVolume = PlayerPrefs.GetFloat(BGMVolumeString);
            }
            else
            {
                PlayerPrefs.SetFloat(BGMVolumeString, defaultBGMVolume);
                BGMVolume = defaultBGMVolume;
            }


            if (PlayerPrefs.HasKey(SFXVolumeString))
            {
                SFXVolume = PlayerPrefs.GetFloat(SFXVolumeString);
            }
            else
            {
                PlayerPrefs.SetFloat(SFXVolumeString, defaultSFXVolume);
                SFXVolume = defaultSFXVolume;
            }


            // From here down, the options only persist; the sole side effect is ShowTitle's
            // notification.
            if (PlayerPrefs.HasKey(UseDynamicViewString))
            {
                isUseDynamicView = PlayerPrefs.GetInt(UseDynamicViewString);
            }
            else
            {
                PlayerPrefs.SetInt(UseDynamicViewString, defaultUseDynamicView);
                isUseDynamicView = defaultUseDynamicView;
            }


            if (PlayerPrefs.HasKey(ShowFXString))
            {
                isShowFX = PlayerPrefs.GetInt(ShowFXString);
            }
            else
            {
                PlayerPrefs.SetInt(ShowFXString, defaultShowFX);
                isShowFX = defaultShowFX;
            }

            if (PlayerPrefs.HasKey(HangUpViewFieldOpenedString))
            {
                HangUpViewFieldOpened = PlayerPrefs.GetInt(HangUpViewFieldOpenedString);
            }
            else
            {
                PlayerPrefs.SetInt(HangUpViewFieldOpenedString, defaultHangUpViewFieldOpened);
                HangUpViewFieldOpened = defaultHangUpViewFieldOpened;
            }

            if (PlayerPrefs.HasKey(ShowTitleString))
            {
                isShowTitle = PlayerPrefs.GetInt(ShowTitleString);
            }
            else
            {
                PlayerPrefs.SetInt(ShowTitleString, defaultShowTitle);
                isShowTitle = defaultShowTitle;
            }

            // Cleared at the end so that later Set calls skip unchanged values again.
            isLoadingSetting = false;
        }

    }
}
