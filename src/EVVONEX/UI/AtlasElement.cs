using System;
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// One atlas (ui/texture/&lt;atlas&gt;.unity3d) and its sprites by name. Requests made before the
    /// atlas has loaded are cached and answered once it has; a failed load answers them with null.
    /// </summary>
    public class AtlasElement
    {
        string atlasName;
        bool isLoaded;
        bool isLoading;
        Dictionary<string, SpriteElement> spriteDic;
        List<KeyValuePair<string, Action<Sprite>>> cacheRequestList;

        public AtlasElement(string atlasName)
        {
            this.atlasName = atlasName;
            spriteDic = new Dictionary<string, SpriteElement>();
            cacheRequestList = new List<KeyValuePair<string, Action<Sprite>>>();
        }

        public bool IsLoaded
        {
            get { return isLoaded; }
        }

        public bool IsThisOne(string name)
        {
            return string.Equals(atlasName, name);
        }

        public void StartLoadRes()
        {
            if (isLoading || isLoaded)
            {
                return;
            }
            isLoading = true;
            // Loaded as a dependence resource, so the profile hands back the bundle itself and every
            // sprite in it can be read, not only the first asset.
            string path = PathManager.UITexturePath(atlasName);
            ResRequest rr = new ResRequest(path, LoadFinish, true);
            UIComplLab.Instance.RequestRes(rr);
        }

        public void CacheRequest(string spName, Action<Sprite> callback)
        {
            if (callback == null)
            {
                return;
            }
            cacheRequestList.Add(new KeyValuePair<string, Action<Sprite>>(spName, callback));
        }

        public SpriteElement GetSpriteElement(string spName)
        {
            SpriteElement se = null;
            if (spName != null && spriteDic.TryGetValue(spName, out se))
            {
                return se;
            }
            return null;
        }

        void LoadFinish(string name, object oj)
        {
            AssetBundle ab = oj as AssetBundle;
            if (ab != null)
            {
                UnityEngine.Object[] objs = ab.LoadAllAssets();
                if (objs != null)
                {
                    for (int i = 0; i < objs.Length; i++)
                    {
                        Sprite sp = objs[i] as Sprite;
                        if (sp != null && !spriteDic.ContainsKey(sp.name))
                        {
                            spriteDic.Add(sp.name, new SpriteElement(sp));
                        }
                    }
                }
            }
            else
            {
                CustomDebug.Log("图集加载失败：" + atlasName);
            }
            isLoading = false;
            isLoaded = true;

            // The list is swapped out first, so a callback that asks again is answered at once.
            List<KeyValuePair<string, Action<Sprite>>> list = cacheRequestList;
            cacheRequestList = new List<KeyValuePair<string, Action<Sprite>>>();
            for (int i = 0; i < list.Count; i++)
            {
                SpriteElement se = GetSpriteElement(list[i].Key);
                list[i].Value(se != null ? se.sprite : null);
            }
        }
    }
}
