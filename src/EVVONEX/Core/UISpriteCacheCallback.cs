/*
 * Collects callbacks that wait for sprites by name, then delivers them all in one pass once a
 * sprite array is available. Add groups callbacks under their sprite name. Callback finds each
 * name in the array by linear search and invokes every waiting callback with the match or with
 * null. It then drops the dictionary, so the instance is one-shot and later Add calls do nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

namespace EVVONEX.Core
{
    public class UISpriteCacheCallback
    {
        /// <summary>
        /// Keys are sprite names. Each list keeps callbacks in the order they were added, so a
        /// callback added twice is invoked twice.
        /// </summary>
        Dictionary<string, List<Action<Sprite>>> spriteNameAndCallbackDic;

        public UISpriteCacheCallback()
        {
            spriteNameAndCallbackDic = new Dictionary<string, List<Action<Sprite>>>(128);
        }

        public void Add(string spritename, Action<Sprite> cb)
        {
            // The dictionary becomes null after Callback, so late registrations are dropped
            // without being invoked.
            if (spriteNameAndCallbackDic == null)
            {
                return;
            }
            if (!spriteNameAndCallbackDic.ContainsKey(spritename))
            {
                spriteNameAndCallbackDic.Add(spritename, new List<Action<Sprite>>(64));
            }
            spriteNameAndCallbackDic[spritename].Add(cb);
        }

        public void Callback(Sprite[] spriteArray)
        {
            foreach (string name in spriteNameAndCallbackDic.Keys)
            {
                Sprite searchedSprite = GetSpriteByName(spriteArray, name);
                List<Action<Sprite>> cbList = spriteNameAndCallbackDic[name];
                for (int i = 0; i < cbList.Count; i++)
                {
                    Action<Sprite> cb = cbList[i];
                    cb(searchedSprite);
                }
            }
            spriteNameAndCallbackDic = null;
        }

        Sprite GetSpriteByName(Sprite[] spriteArray, string name)
        {
            if (spriteArray == null || spriteArray.Length == 0)
            {
                return null;
            }
            for (int i = 0; i < spriteArray.Length; i++)
            {
                Sprite sp = spriteArray[i];
                // This is an exact, case-sensitive match where the first hit wins; a name with no
                // match passes null to its callbacks.
                if (sp.name.Equals(name))
                {
                    return sp;
                }
            }
            return null;
        }
    }
}
