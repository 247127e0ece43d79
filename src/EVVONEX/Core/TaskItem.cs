using UnityEngine;
using SLua;

namespace EVVONEX.Core
{
    /// <summary>
    /// One quest as the Lua task module hands it over. taskState is 0 while the quest can be
    /// accepted, 1 while it is in progress and 2 once it is done and can be handed in.
    /// </summary>
    [CustomLuaClass]
    public class TaskItem
    {
        public int taskID;
        /// <summary>
        /// Where the quest marker is drawn on the map of mapId.
        /// </summary>
        public Vector3 taskPos;
        public int taskState;
        /// <summary>
        /// The NPC that gives or takes the quest.
        /// </summary>
        public int npcID;
        public int mapId;
        public int[] intArrayData;
    }
}
