/*
 * Keeps one lazily created instance with two maps of listener lists, one keyed by int id and one
 * by command string. The Add methods create a list on first use and place each entry through
 * Insert, which keeps priority order. The Post methods copy the list to an array before calling,
 * and Remove deletes one matching entry. The enum overloads cast to int, so they share listeners
 * with the int id of the same value.
 */
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    /// <summary>
    /// 消息中心: listeners by int id (ENotificationInfo and other id sets) and by string command
    /// (NoticeCommand and the commands the Lua scripts post). Height listeners run before Low ones,
    /// each group in the order it was added. A listener added or removed while a message is being
    /// sent takes effect from the next send.
    /// </summary>
    public class NotificationManager
    {
        /// <summary>
        /// Created on the first read of Instance and never replaced; Init only empties its maps.
        /// </summary>
        private static NotificationManager instance;

        /// <summary>
        /// Each list holds all Height entries first, then the Low ones, which is the order Insert
        /// keeps.
        /// </summary>
        private Dictionary<int, List<KeyValuePair<EListenerPriority, Action<int, object>>>> listenerDic =
            new Dictionary<int, List<KeyValuePair<EListenerPriority, Action<int, object>>>>();

        private Dictionary<string, List<KeyValuePair<EListenerPriority, Action<string>>>> commandDic =
            new Dictionary<string, List<KeyValuePair<EListenerPriority, Action<string>>>>();

        public static NotificationManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NotificationManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Drops every listener. Reset and InitInstance call it after the managers are destroyed,
        /// and the managers add theirs again when they initialise.
        /// </summary>
        public void Init()
        {
            // A post already running keeps its copied array, so the rest of that send still runs
            // after a Clear.
            listenerDic.Clear();
            commandDic.Clear();
        }

        #region id

        public void AddListener(int id, Action<int, object> func, EListenerPriority priority = EListenerPriority.Low)
        {
            // A null listener is never stored, so the Post loops never call null.
            if (func == null)
            {
                return;
            }
            List<KeyValuePair<EListenerPriority, Action<int, object>>> list;
            // A list stays in the map after its last listener is removed, which is why
            // PostNotification also checks Count.
            if (!listenerDic.TryGetValue(id, out list))
            {
                list = new List<KeyValuePair<EListenerPriority, Action<int, object>>>();
                listenerDic.Add(id, list);
            }
            // Adding the same delegate twice stores two entries, so it is called twice per post
            // and needs two removes.
            Insert(list, priority, func);
        }

        public void AddListener(ENotificationInfo id, Action<int, object> func, EListenerPriority priority = EListenerPriority.Low)
        {
            AddListener((int)id, func, priority);
        }

        public void RemoveListener(int id, Action<int, object> func)
        {
            List<KeyValuePair<EListenerPriority, Action<int, object>>> list;
            if (listenerDic.TryGetValue(id, out list))
            {
                Remove(list, func);
            }
        }

        public void RemoveListener(ENotificationInfo id, Action<int, object> func)
        {
            RemoveListener((int)id, func);
        }

        public void PostNotification(int id, object obj)
        {
            List<KeyValuePair<EListenerPriority, Action<int, object>>> list;
            if (!listenerDic.TryGetValue(id, out list) || list.Count == 0)
            {
                return;
            }
            // Listeners may add or remove listeners while being called; the loop runs over this
            // copy, not the live list.
            KeyValuePair<EListenerPriority, Action<int, object>>[] array = list.ToArray();
            for (int i = 0; i < array.Length; i++)
            {
                // There is no catch here: an exception from one listener stops the later listeners
                // of this send and reaches the poster.
                array[i].Value(id, obj);
            }
        }

        public void PostNotification(ENotificationInfo id, object obj)
        {
            PostNotification((int)id, obj);
        }

        #endregion

        #region command

        public void AddCommandListener(string command, Action<string> func, EListenerPriority priority = EListenerPriority.Low)
        {
            // Dictionary throws on a null key, so a null command is turned away here and in the
            // other command methods.
            if (command == null || func == null)
            {
                return;
            }
            List<KeyValuePair<EListenerPriority, Action<string>>> list;
            if (!commandDic.TryGetValue(command, out list))
            {
                list = new List<KeyValuePair<EListenerPriority, Action<string>>>();
                commandDic.Add(command, list);
            }
            Insert(list, priority, func);
        }

        public void RemoveCommandListener(string command, Action<string> func)
        {
            List<KeyValuePair<EListenerPriority, Action<string>>> list;
            if (command != null && commandDic.TryGetValue(command, out list))
            {
                Remove(list, func);
            }
        }

        public void PostCommand(string command)
        {
            List<KeyValuePair<EListenerPriority, Action<string>>> list;
            if (command == null || !commandDic.TryGetValue(command, out list) || list.Count == 0)
            {
                return;
            }
            KeyValuePair<EListenerPriority, Action<string>>[] array = list.ToArray();
            for (int i = 0; i < array.Length; i++)
            {
                array[i].Value(command);
            }
        }

        #endregion

        /// <summary>
        /// Height goes before the first Low listener, Low goes last.
        /// </summary>
        private static void Insert<T>(List<KeyValuePair<EListenerPriority, T>> list, EListenerPriority priority, T func)
        {
            // By default the entry goes last. For example, with [H1, L1, L2], adding H2 stops at
            // index 1 and gives [H1, H2, L1, L2], while adding a Low goes to index 3.
            int index = list.Count;
            if (priority == EListenerPriority.Height)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Key != EListenerPriority.Height)
                    {
                        index = i;
                        break;
                    }
                }
            }
            list.Insert(index, new KeyValuePair<EListenerPriority, T>(priority, func));
        }

        private static void Remove<T>(List<KeyValuePair<EListenerPriority, T>> list, T func) where T : class
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Delegate equality compares target and method, so a new delegate on the same
                // method and object matches. Only the first match goes, whatever its priority.
                if (Delegate.Equals(list[i].Value, func))
                {
                    list.RemoveAt(i);
                    return;
                }
            }
        }
    }
}
