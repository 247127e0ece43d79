/*
 * Resolves "atlas/sprite" names to sprite elements and loads each atlas only once.
 * GetSpriteElement splits the name through UISpritePathDic and finds or registers the atlas in a
 * fixed array. It returns the sprite element only when the atlas has already loaded; otherwise it
 * starts or waits for the load, queues the callback on the atlas and returns null. Callers must
 * therefore handle both an immediate result and a deferred callback. Init must be called first to
 * allocate the array.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UIElement = System.Collections.Generic.KeyValuePair<UnityEngine.UI.Image, string>;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class UISpriteContainer
    {
        /// <summary>
        /// Init sets a fixed capacity of 128, and slots 0 to atlasIndex-1 are filled.
        /// </summary>
        AtlasElement[] atlasElementArray;
        int atlasIndex = 0;

        public UISpriteContainer()
        {
        }

        public void Init()
        {
            atlasElementArray = new AtlasElement[128];
            atlasIndex = 0;
        }

        public void Destroy()
        {
            atlasElementArray = null;
        }

        AtlasElement GetAtlasElement(string atlasName)
        {
            if (atlasIndex == 0)
            {
                return null;
            }
            // A linear search over the registered atlases, where the first match wins.
            for (int i = 0; i < atlasIndex; i++)
            {
                AtlasElement atl = atlasElementArray[i];
                if (atl.IsThisOne(atlasName))
                {
                    return atl;
                }
            }
            return null;
        }
        AtlasElement AddNewAtlasElement(string atlasName)
        {
            AtlasElement atl= new AtlasElement(atlasName);
            atlasElementArray[atlasIndex] = atl;
            atlasIndex++;
            return atl;
        }
        public SpriteElement GetSpriteElement(string fullName, Action<Sprite> doAfterLoadAltlas,bool loadIfNoRes=true)
        {
            string[] spSplit = UISpritePathDic.GetSpriteSplitePath(fullName);
            // A name without exactly one '/' gives null, and no load is started.
            if (spSplit == null)
            {
                return null;
            }
            string atlasPath = spSplit[0];
            string spName = spSplit[1];
            
            

            AtlasElement atl = GetAtlasElement(atlasPath);
            if (atl == null)
            {
                // The first request for an atlas starts its load and queues the callback. Nothing
                // is returned until the atlas reports that it has loaded.
                atl= AddNewAtlasElement(atlasPath);
                atl.StartLoadRes();
                atl.CacheRequest(spName, doAfterLoadAltlas);
                return null;
            }
            else
            {
                if (atl.IsLoaded)
                {
                    SpriteElement spriteElement = atl.GetSpriteElement(spName);
                   
                    return spriteElement;
                }
                else
                {
                    atl.CacheRequest(spName, doAfterLoadAltlas);
                    return null;
                }
            }
        }
        public void PreloadAtlas(string atlasName)
        {
            LoadNewAtlas(atlasName);
        }

        /// <summary>
        /// Registers the atlas the same way GetSpriteElement does but queues no callback; an atlas
        /// that is already registered is left alone.
        /// </summary>
        void LoadNewAtlas(string atlasName)
        {
            if (string.IsNullOrEmpty(atlasName))
            {
                return;
            }
            AtlasElement atl = GetAtlasElement(atlasName);
            if (atl == null)
            {
                atl= AddNewAtlasElement(atlasName);
                atl.StartLoadRes();
            }
        }
    }
}
