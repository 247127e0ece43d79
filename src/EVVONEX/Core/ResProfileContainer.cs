/*
 * Holds the profiles of one name-length bucket in a list and resolves names by a linear, exact
 * string comparison. The sweep walks the list backwards, so removing an entry does not skip the
 * one after it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class ResProfileContainer
    {
        private int length;

        private List<ResProfile> resProfileList;

        public ResProfileContainer(int length)
        {
            this.length = length;
            resProfileList = new List<ResProfile> ();
        }

        public void Add(ResProfile rp)
        {
            resProfileList.Add (rp);
        }

        public ResProfile GetProfile(string name)
        {
            for (int i = 0; i < resProfileList.Count; i++)
            {
                ResProfile rp = resProfileList [i];
                if (string.Equals (rp.Resname, name))
                {
                    return rp;
                }
            }
            // Null tells ProfileDic and AbstractBaseLab that the name was never requested or has
            // been swept.
            return null;
        }

        public object GetObj(string name)
        {
            for (int i = 0; i < resProfileList.Count; i++)
            {
                ResProfile rp = resProfileList [i];
                if (string.Equals (rp.Resname, name))
                {
                    return rp.ResObj;
                }
            }
            return null;
        }

        public EDownloadState GetLoadingState(string name)
        {
            for (int i = 0; i < resProfileList.Count; i++)
            {
                if (string.Equals (resProfileList [i].Resname, name))
                {
                    return resProfileList [i].LoadState;
                }
            }
            // Unknown names report wait, as ProfileDic does for a missing bucket.
            return EDownloadState.wait;
        }

        public void RemoveProfileInDestroyState()
        {
            for (int i = resProfileList.Count - 1; i >= 0; i--)
            {
                ResProfile profile = resProfileList [i];
                if (profile.CanDestroy ())
                {
                
                    // Destroy runs before removal, so the bundle is unloaded before the list drops
                    // its reference.
                    profile.Destroy ();
                    resProfileList.Remove (profile);
                    profile = null;
                }
            }

        }
    }
}
