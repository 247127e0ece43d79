/*
 * Wraps one SLua server for the game. Init registers LoadLUAFile as the script loader, then
 * creates and initialises the LuaSvr, whose finish callback hands control back to the caller
 * through the stored delegate. The caller then calls Start to run the lua_enter entry function, or
 * StartMain to call the global Main. DoString and GetLua reach into the same Lua state, and every
 * entry point except Init does nothing or returns null until a LuaSvr exists.
 */
using SLua;
using static EVVONEX.Core.CustomDebug;
using EVVONEX.InfoCollect;

namespace EVVONEX.Core
{
    public class LuaManager
    {
        static LuaManager instance;
        LuaSvr luaSvr;
        const string startFunc = "lua_enter";
        BaseDelegate onLoadFinish;

        public LuaManager()
        {

        }

        /// <summary>
        /// Created lazily on first read; the constructor is public, so other instances can still be
        /// made directly.
        /// </summary>
        public static LuaManager Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new LuaManager();
                }
                return instance;
            }
        }

        public void Init(BaseDelegate loadFinish)
        {
			Log.Invoke("#1 Lua Init");
            onLoadFinish = loadFinish;
            // Set before any script runs, so scripts the Lua state loads are read through
            // LoadLUAFile.
            LuaState.loaderDelegate = LoadLUAFile;

            if (luaSvr == null)
            {
                luaSvr = new LuaSvr();
                luaSvr.init(LuaSvrInitProgress, luaSvrInitFinsh, SLua.LuaSvrFlag.LSF_EXTLIB);
            }
            else
            {
                // On a repeat Init the server already exists, so scripts start at once and
                // onLoadFinish is not called.
                Start();
            }
        }

        void LuaSvrInitProgress(int num)
        {
			Log.Invoke("#1.5 LuaSvrInitProgress:" + num);
        }

        public void Start()
        {
            if (luaSvr != null)
            {
				Log.Invoke("#2 Lua Start");
                InfoCollectionManager.Instance.SendPointInfo("LuaStart");
                NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, GMComp.EStageType.LuaStart);
                luaSvr.start(startFunc);
            }
        }

        public void StartMain()
        { 
            if (luaSvr != null)
            {
				Log.Invoke("#2 Lua Start Main");
                InfoCollectionManager.Instance.SendPointInfo("StartMain");
                NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, GMComp.EStageType.LuaStart);
                LuaFunction strFunc = luaSvr.luaState.getFunction("Main");
                strFunc.call();
            }
        }

        public byte[] LoadLUAFile(string luaName)
        {
            // Resolves the script name to a path, then reads its bytes synchronously.
            string path = PathManager.GetLuaFile(luaName);
            byte[] bytes = LoadController.Instance.LoadLuaSyn(path);
            return bytes ;
        }

        public void DoString(string content)
        {
            if(luaSvr != null)
            {
                luaSvr.luaState.doString(content);
            }
        }

        void luaSvrInitFinsh()
        {
            if(onLoadFinish != null)
            {
                onLoadFinish();
            }
        }

        public SLua.LuaTable GetLua(string tableName)
        {
            if (luaSvr != null)
            {
                SLua.LuaTable tab = luaSvr.luaState.getTable(tableName);
                return tab;
            }
            return null;
        }

        public void Destroy()
        {
        }
    }
}
