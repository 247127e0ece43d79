using System.Collections.Generic;

namespace EVVONEX.Core
{
    /// <summary>
    /// The game functions the player has opened, exposed to Lua, which fills it from the server's
    /// function replies (the whole list at login, then one id per newly opened function).
    /// </summary>
    [SLua.CustomLuaClassAttribute]
    public class FuncManager
    {
        static FuncManager instance;
        List<int> openFuncList = new List<int>();

        public static FuncManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FuncManager();
                }
                return instance;
            }
        }

        public void Init()
        {
            openFuncList.Clear();
        }

        /// <summary>
        /// Replaces the whole list; no open notification is posted.
        /// </summary>
        public void SetOpenFuncList(int[] ids)
        {
            openFuncList.Clear();
            if (ids != null)
            {
                openFuncList.AddRange(ids);
            }
        }

        /// <summary>
        /// Adds a newly opened function and posts SYSTEM_FUNC_FIRST_OPEN_MSG with its id, once.
        /// </summary>
        public void OpenFunc(int id)
        {
            if (openFuncList.Contains(id))
            {
                return;
            }
            openFuncList.Add(id);
            NotificationManager.Instance.PostNotification(ENotificationInfo.SYSTEM_FUNC_FIRST_OPEN_MSG, id);
        }

        public bool IsOpened(int id)
        {
            return openFuncList.Contains(id);
        }

        public int[] GetOpenFuncList()
        {
            return openFuncList.ToArray();
        }
    }
}
