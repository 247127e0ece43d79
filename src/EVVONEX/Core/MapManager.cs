using System.Collections.Generic;

namespace EVVONEX.Core
{
    /// <summary>
    /// The world maps, exposed to Lua, which sets them from the server's map replies. Navigation
    /// checks CheckIsOpen before it leads the player through a map, and idle auto-fight goes to
    /// GetBestAutoFightPoint.
    /// </summary>
    [SLua.CustomLuaClassAttribute]
    public class MapManager
    {
        static MapManager instance;
        List<MapItem> mapList = new List<MapItem>();

        public static MapManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MapManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Adds the map, or replaces the item of the same mapid.
        /// </summary>
        public void SetMapItem(MapItem item)
        {
            if (item == null)
            {
                return;
            }
            for (int i = 0; i < mapList.Count; i++)
            {
                if (mapList[i].mapid == item.mapid)
                {
                    mapList[i] = item;
                    return;
                }
            }
            mapList.Add(item);
        }

        public MapItem GetMapItem(int mapid)
        {
            for (int i = 0; i < mapList.Count; i++)
            {
                if (mapList[i].mapid == mapid)
                {
                    return mapList[i];
                }
            }
            return null;
        }

        public void Clear()
        {
            mapList.Clear();
        }

        /// <summary>
        /// A map Lua has not set is taken as open, so the server stays the judge of the transfer.
        /// </summary>
        public bool CheckIsOpen(int mapid)
        {
            MapItem item = GetMapItem(mapid);
            if (item == null)
            {
                return true;
            }
            return item.isOpen;
        }

        /// <summary>
        /// The open map with a fight point whose level is the highest not above the player's; with
        /// none, the current dup and its first virtual point.
        /// </summary>
        public MapItem GetBestAutoFightPoint()
        {
            int playerLevel = 0;
            Actor player = ActorManager.Instance.Player;
            if (player != null && player.ActData != null)
            {
                playerLevel = player.ActData.Level;
            }
            MapItem best = null;
            for (int i = 0; i < mapList.Count; i++)
            {
                MapItem item = mapList[i];
                if (!item.isOpen || item.fightPoint <= 0 || item.level > playerLevel)
                {
                    continue;
                }
                if (best == null || item.level > best.level)
                {
                    best = item;
                }
            }
            if (best == null)
            {
                best = new MapItem(LevelManager.Instance.CurrentDupID, true, 0, DupDataManager.Instance.GetFirstVirtualPointID());
            }
            return best;
        }
    }
}
