/*
 * Shares Texturepair objects between users of the same texture name through a reference-counted
 * list. GetPair finds a pair whose LowTextureName equals the texture's name, or creates one, and
 * counts a reference on every call. RemovePairRef undoes one reference; when the count reaches 0,
 * it destroys the pair and removes it from the list.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class TexturePairLab
    {
        private static TexturePairLab instance;

        private List<Texturepair> texturePairList;

        public TexturePairLab ()
        {
            texturePairList = new List<Texturepair> ();
        }

        public static TexturePairLab Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TexturePairLab ();
                }
                return instance;
            }
        }

        public Texturepair GetPair(Texture tex)
        {
            string nameStr = tex.name;
            // Every call adds a reference, including the call that creates the pair.
            Texturepair tp = GetPairtByTextureName (nameStr);
            if (tp == null)
            {
                tp = CreateNewPair(tex);
                texturePairList.Add (tp);
            }
            tp.AddRefCount ();
            return tp;
        }

        public int RemovePairRef(Texturepair tp)
        {
            // A null pair returns 0 without touching the list.
            int refCount = 0;
            if (tp != null)
            {
                refCount = tp.RemoveRefCount ();
                // Destroy runs before removal, so the pair's resources are released even if it is
                // no longer in the list.
                if (refCount == 0)
                {
                    tp.Destroy ();
                    if (texturePairList.Contains (tp))
                    {
                        texturePairList.Remove (tp);
                        tp = null;
                    }
                }
            }
            return  refCount;
        }

        //具体业务实现

        private Texturepair GetPairtByTextureName(string name)
        {
            // An empty or missing list simply yields null.
            if (texturePairList != null && texturePairList.Count > 0)
            {
                for (int i = 0; i < texturePairList.Count; i++)
                {
                    Texturepair tp = texturePairList [i];
                    if (tp.LowTextureName == name)
                    {
                        return tp;
                    }
                }
            }
            return null;
        }

        private Texturepair CreateNewPair(Texture t)
        {
            Texturepair tp = new Texturepair (t);
            return tp;
        }

        public void Reset()
        {
        }

        public void Destroy()
        {
        }
    }
}
