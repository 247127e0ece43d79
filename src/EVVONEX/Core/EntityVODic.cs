/*
 * Holds one shared cache of objects keyed by a string path in static members. Init must run before
 * AddToDic or TryGetFromDic, since both use voDic directly.
 */
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class EntityVODic
    {
        static Dictionary<string, object> voDic;

        public EntityVODic()
        {

        }

        /// <summary>
        /// Init
        /// </summary>
        public static void Init()
        {
            if (voDic != null)
            {
                // Calling Init again empties the existing cache rather than replacing it.
                voDic.Clear();
            }
            else
            {
                voDic = new Dictionary<string, object>(256);
            }
        }

        public static void AddToDic(string entityIDPath, object entityVO)
        {
            // The first entry for a path wins; later adds with the same key are ignored.
            if (!voDic.ContainsKey(entityIDPath))
            {
                voDic.Add(entityIDPath, entityVO);
            }
        }

        public static object TryGetFromDic(string entityIDPath)
        {
            object result = null;
            bool b = voDic.TryGetValue(entityIDPath, out result);
            if (b)
            {
                return result;
            }
            else
            {
                return null;
            }
        }
    }

}
