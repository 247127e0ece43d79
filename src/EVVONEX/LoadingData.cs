/*
 * Holds a level range, a dup id array and a texture id whose image path is resolved lazily through
 * UIIDTable.
 */
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class LoadingData
        {
            public uint textureNameID;
            public int minLevel;
            public int maxLevel;
            public int[] dupIDArray;

            bool loaded = false;
            string tname = null;

            public string TextureName
            {
                get
                {
                    // The path is looked up once and cached. An id of 0 returns null without
                    // caching, and once the path is cached, later changes to textureNameID are
                    // ignored.
                    if (loaded)
                    {
                        return tname;
                    }
                    else if (textureNameID > 0)
                    {
                        tname = UIIDTable.GetImagePathByID((int)textureNameID);
                        loaded = true;
                        return tname;
                    }
                    return null;
                }
            }
        }
    }
}
