/*
 * Stores resource profiles in 32 buckets indexed by name length, wrapping lengths above 31 modulo
 * 32, and searches a bucket by exact name. Buckets are created on first add. A lookup on a missing
 * bucket returns null, or wait for state queries. The bucket index must match
 * ResProfile.NameLength, which wraps lengths the same way.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class ProfileDic
    {
        //基于AssertBundle的名字
        private ResProfileContainer[] containerArray;

        private int index;

        public ProfileDic()
        {
            // Indexes run 0 to 31, and names of length 32 or 64 land in bucket 0.
            containerArray = new ResProfileContainer[32];
        }

        public void AddProfile(ResProfile rp)
        {

            int len = rp.NameLength;
            // NameLength is already wrapped into 0 to 31, so this index stays inside the array.
            ResProfileContainer container = containerArray [len];
            if (container == null)
            {
                container = CreateContainer (len);
            }
            if (container != null)
            {
                container.Add (rp);
            }
        }

        private ResProfileContainer CreateContainer(int length)
        {
            ResProfileContainer container = new ResProfileContainer (length);
            containerArray [length] = container;
            return container;
        }

        private int GetLength(string name)
        {
            int length = name.Length;
            if (length > 31)
            {
                // For example, a 40-character name maps to bucket 8, which it shares with
                // 8-character names.
                length %= 32;
            }
            return length;
        }

        public ResProfile GetProfile(string name)
        {
            int length = GetLength (name);
            ResProfileContainer container = containerArray [length];
            if (container == null)
            {//未请求资源 要加载
                return null;
            }

            ResProfile rp = container.GetProfile (name);
            return rp;
        }

        public object GetObj(string name)
        {
            int length = GetLength (name);
            ResProfileContainer container = containerArray [length];
            if (container == null)
            {
                return null;
            }

            object oj = container.GetObj (name);
            return oj;
        }

        /// <summary>
        /// Sweeps every bucket. Each container destroys profiles at zero count that hold a loaded
        /// object.
        /// </summary>
        public void RemoveProfileInDestroyState()
        {
            for (int i = 0; i < 32; i++)
            {
                ResProfileContainer rpc = containerArray [i];
                if (rpc != null)
                {
                    rpc.RemoveProfileInDestroyState ();
                }
            }
        }

        public EDownloadState GetLoadingState(string name)
        {
            int length = GetLength (name);
            ResProfileContainer container = containerArray [length];
            if (container == null)
            {
                // An unknown name reads as wait.
                return EDownloadState.wait;
            }
            EDownloadState state = container.GetLoadingState (name);
            return state;
        }
    }
}
