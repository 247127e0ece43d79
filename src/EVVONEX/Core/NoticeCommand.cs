/*
 * String constants naming the commands posted through NotificationManager.PostCommand, kept in one
 * class so every C# caller uses one spelling that the Lua side can match. The class holds no state
 * and is never instantiated. Each const is copied into the compiled code of whatever uses it, so
 * changing a value also needs those callers rebuilt and the matching Lua literal edited.
 */
namespace EVVONEX.Core
{
    /// <summary>
    /// 字符串消息: the commands sent through NotificationManager.PostCommand. C# and the Lua scripts
    /// (StaticModuleFunc.PostCommandNotice) post the same strings, so each value is its own name.
    /// </summary>
    public class NoticeCommand
    {
        /// <summary>
        /// The text of each value, with its exact spelling and casing, is what a Lua post must
        /// reproduce; editing a value here alone leaves Lua posting the old string.
        /// </summary>
        public const string ACTOR_CREATE = "ACTOR_CREATE";
        public const string ACTOR_DESTORY = "ACTOR_DESTORY";
        public const string BAG_FULL = "BAG_FULL";
        public const string BAG_FULL_CLOSE = "BAG_FULL_CLOSE";
        public const string BLOOD_PLAYER_ID = "BLOOD_PLAYER_ID";
        public const string BOSS_BLOOD_HIDE = "BOSS_BLOOD_HIDE";
        public const string BOSS_BLOOD_SHOW = "BOSS_BLOOD_SHOW";
        public const string BUFF_INIT = "BUFF_INIT";
        public const string CREATE_ROLE_MSG = "CREATE_ROLE_MSG";
        public const string DUP_OVER = "DUP_OVER";
        public const string ENTER_CREATE_ROLE_MSG = "ENTER_CREATE_ROLE_MSG";
        public const string ENTER_GAME_MSG = "ENTER_GAME_MSG";
        public const string EQUIP_GUARD_UPDATE = "EQUIP_GUARD_UPDATE";
        public const string EnterLoading = "EnterLoading";
        public const string EnterOutDoor = "EnterOutDoor";
        public const string FIRST_RECHARGE_FINISH = "FIRST_RECHARGE_FINISH";
        public const string FULL_SCREEN_UI_ClOSE = "FULL_SCREEN_UI_ClOSE";
        public const string GUIDE_COMPLETE = "GUIDE_COMPLETE";
        public const string HOT_RES_DATA_BACK = "HOT_RES_DATA_BACK";
        public const string HOT_RES_END = "HOT_RES_END";
        public const string LOGIN_SCENE_LOAD_FINISH = "LOGIN_SCENE_LOAD_FINISH";
        public const string LOGIN_SUCCEED = "LOGIN_SUCCEED";
        public const string LOGIN_VIEW_LOAD_COMPLETE = "LOGIN_VIEW_LOAD_COMPLETE";
        public const string LeaveOutDoor = "LeaveOutDoor";
        public const string MORPH_CHANGE_BACK_MSG = "MORPH_CHANGE_BACK_MSG";
        public const string MORPH_CHANGE_MODEL_MSG = "MORPH_CHANGE_MODEL_MSG";
        public const string OPEN_LOGIN = "OPEN_LOGIN";
        /// <summary>
        /// Pascal-case values such as this one sit beside upper-case ones; each is still its own
        /// name, so Lua must post it with the same capitals.
        /// </summary>
        public const string PlayerDie = "PlayerDie";
        public const string PlayerEneityCreated = "PlayerEneityCreated";
        public const string PlayerExpChange = "PlayerExpChange";
        public const string PlayerLevelUp = "PlayerLevelUp";
        public const string PlayerNameChange = "PlayerNameChange";
        public const string PlayerPartnerNameChange = "PlayerPartnerNameChange";
        public const string PlayerRelive = "PlayerRelive";
        public const string PlayerTitleUp = "PlayerTitleUp";
        public const string RESETAUTOFIGHTEXP = "RESETAUTOFIGHTEXP";
        public const string ROLE_INIT = "ROLE_INIT";
        public const string TEMPBAG_FULL = "TEMPBAG_FULL";
        public const string TEMPBAG_FULL_CLOSE = "TEMPBAG_FULL_CLOSE";
    }
}
