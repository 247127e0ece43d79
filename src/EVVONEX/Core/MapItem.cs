namespace EVVONEX.Core
{
    /// <summary>
    /// One map of the world map as Lua fills it in: its dup id, whether the player has opened it,
    /// the level it suits and the virtual point auto-fight goes to in it.
    /// </summary>
    [SLua.CustomLuaClassAttribute]
    public class MapItem
    {
        public int mapid;
        public bool isOpen;
        public int level;
        public int fightPoint;

        public MapItem()
        {
        }

        public MapItem(int mapid, bool isOpen, int level, int fightPoint)
        {
            this.mapid = mapid;
            this.isOpen = isOpen;
            this.level = level;
            this.fightPoint = fightPoint;
        }
    }
}
