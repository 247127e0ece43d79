using System.Collections.Generic;
using SLua;

namespace EVVONEX.Core
{
    /// <summary>
    /// Holds the quest list that the Lua task module keeps up to date, so the guide, the NPC
    /// plates and the map can read it. Passed quests are kept apart, by id only.
    /// </summary>
    [CustomLuaClass]
    public class TaskManager
    {
        private const int stateAcceptable = 0;
        private const int stateInProgress = 1;
        private const int stateFinished = 2;

        private static TaskManager instance;
        public static TaskManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TaskManager();
                }
                return instance;
            }
        }

        private List<TaskItem> taskList = new List<TaskItem>();
        private List<int> passList = new List<int>();

        /// <summary>
        /// Replaces the whole quest list; null entries are skipped.
        /// </summary>
        public void ResetList(TaskItem[] items)
        {
            taskList.Clear();
            if (items == null)
            {
                return;
            }
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] != null)
                {
                    taskList.Add(items[i]);
                }
            }
        }

        /// <summary>
        /// Replaces the quest with the same id, or adds it when the list has none.
        /// </summary>
        public void UpdateItem(TaskItem item)
        {
            if (item == null)
            {
                return;
            }
            int index = IndexOf(item.taskID);
            if (index >= 0)
            {
                taskList[index] = item;
            }
            else
            {
                taskList.Add(item);
            }
        }

        public void RemoveItem(TaskItem item)
        {
            if (item == null)
            {
                return;
            }
            int index = IndexOf(item.taskID);
            if (index >= 0)
            {
                taskList.RemoveAt(index);
            }
        }

        /// <summary>
        /// The ids of the quests already handed in.
        /// </summary>
        public void SetFinishList(int[] ids)
        {
            passList.Clear();
            if (ids != null)
            {
                passList.AddRange(ids);
            }
        }

        public List<TaskItem> GetAcceptableTask()
        {
            return GetTaskByState(stateAcceptable);
        }

        public List<TaskItem> GetInProgressTask()
        {
            return GetTaskByState(stateInProgress);
        }

        public List<TaskItem> GetFinishedTask()
        {
            return GetTaskByState(stateFinished);
        }

        /// <summary>
        /// True when the quest is done, whether it still waits to be handed in or was handed in.
        /// </summary>
        public bool CheckFinishTaskByID(int taskID)
        {
            int index = IndexOf(taskID);
            if (index >= 0 && taskList[index].taskState == stateFinished)
            {
                return true;
            }
            return passList.Contains(taskID);
        }

        public bool IsTaskPass(uint taskID)
        {
            return passList.Contains((int)taskID);
        }

        public bool IsNPCGotAcceptableTask(int npcID)
        {
            return HasNPCTaskInState(npcID, stateAcceptable);
        }

        public bool IsNPCGotProcessingTask(int npcID)
        {
            return HasNPCTaskInState(npcID, stateInProgress);
        }

        public bool IsNPCGotFinishedTask(int npcID)
        {
            return HasNPCTaskInState(npcID, stateFinished);
        }

        private bool HasNPCTaskInState(int npcID, int state)
        {
            for (int i = 0; i < taskList.Count; i++)
            {
                TaskItem item = taskList[i];
                if (item.npcID == npcID && item.taskState == state)
                {
                    return true;
                }
            }
            return false;
        }

        private List<TaskItem> GetTaskByState(int state)
        {
            List<TaskItem> list = new List<TaskItem>();
            for (int i = 0; i < taskList.Count; i++)
            {
                if (taskList[i].taskState == state)
                {
                    list.Add(taskList[i]);
                }
            }
            return list;
        }

        private int IndexOf(int taskID)
        {
            for (int i = 0; i < taskList.Count; i++)
            {
                if (taskList[i].taskID == taskID)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
