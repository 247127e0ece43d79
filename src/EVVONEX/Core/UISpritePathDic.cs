/*
 * Splits sprite paths into atlas and sprite parts and memoizes the result in a static dictionary
 * shared by all callers. For example, "ui/icon" gives {"ui","icon"}, while "icon" or "a/b/c" gives
 * null, and the null is cached as well.
 */
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class UISpritePathDic
    {
        static Dictionary<string, string[]> pathDic = new Dictionary<string, string[]>(2048);
        public UISpritePathDic()
        {
        }

        public static string[] GetSpriteSplitePath(string fullPath)
        {
            if (pathDic.ContainsKey(fullPath))
            { // 缓存了
                return pathDic[fullPath];
            }
            string[] splits = fullPath.Split('/');
            if (splits.Length == 2)
            {
            }
            else
            {
                splits = null;
            }
            pathDic.Add(fullPath, splits);
            return splits;
        }
    }

}
