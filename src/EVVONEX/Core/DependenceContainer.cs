/*
 * Keeps one DependenceInfo per requested resource name so that a profile created for that name can
 * pick it up. The entry stays until the finished request removes it. Entries are found by a linear
 * scan on the request name, and a default struct serves as the "not found" value.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class DependenceContainer
    {
        private List<ResRequestAndDependInfo> resRequestList;

        public DependenceContainer()
        {
            resRequestList = new List<ResRequestAndDependInfo> ();
        }

        public void AddNew(ResRequest resRequest, DependenceInfo dependenceInfo)
        {

            // If the name is already stored, the new request and its DependenceInfo are ignored
            // and the first entry stays.
            ResRequestAndDependInfo r = FindSameRequest (resRequest);
            //新依赖请求加入放入依赖容器
            if (ResRequestAndDependInfo.IsNull (r))
            {
                ResRequestAndDependInfo info = new ResRequestAndDependInfo (resRequest, dependenceInfo);
                resRequestList.Add (info);
                return;
            }
        }

        public void Remove(ResRequest resRequest)
        {
            ResRequestAndDependInfo info = FindSameRequest (resRequest);
            if (!ResRequestAndDependInfo.IsNull (info))
            {
                // List.Remove compares the struct field by field and removes the first equal
                // entry.
                resRequestList.Remove (info);
            }
        }

        public DependenceInfo TryGetDepInfo(ResRequest rq)
        {
            ResRequestAndDependInfo info = FindSameRequest (rq);
            if (!ResRequestAndDependInfo.IsNull (info))
            {
                return info.DepInfo;
            }
            return null;
        }

        private ResRequestAndDependInfo FindSameRequest(ResRequest resRequest)
        {
            for (int i = 0; i < resRequestList.Count; i++)
            {
                ResRequestAndDependInfo info = resRequestList [i];
                // Matching is by name only, so several requests for one name share a single entry.
                if (info.Request.ResName == resRequest.ResName)
                {
                    return info;
                }
            }
            // A default struct has a null request name, which IsNull treats as missing.
            return ResRequestAndDependInfo.Null;
        }

        struct ResRequestAndDependInfo
        {
            ResRequest request;
            DependenceInfo depInfo;

            public ResRequestAndDependInfo(ResRequest request, DependenceInfo depInfo)
            {
                this.request = request;
                this.depInfo = depInfo;
            }

            public ResRequest Request
            {
                get
                {
                    return request;
                }
            }

            public DependenceInfo DepInfo
            {
                get
                {
                    return depInfo;
                }
            }

            public static ResRequestAndDependInfo Null
            {
                get
                {
                    return new ResRequestAndDependInfo ();
                }
            }

            /// <summary>
            /// Any entry whose request name is null or empty counts as missing.
            /// </summary>
            public static bool IsNull(ResRequestAndDependInfo info)
            {
                if (string.IsNullOrEmpty (info.Request.ResName))
                {
                    return true;
                }
                return false;
            }
        }
    }
}
