/*
 * Queues named resource requests and polls them each frame until the shared profile for that name
 * has loaded. RequestRes counts a reference on the profile, creating it on first use, and then
 * enqueues the request. Update starts the load on the first poll and keeps downloading requests
 * queued. Once the profile is finished or failed, Update fires the callback. RemoveRes only lowers
 * the count, and LateUpdate periodically destroys profiles that reached zero. Dependency requests
 * store their DependenceInfo in dependContainer first, so the new profile can pick it up.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public abstract class AbstractBaseLab
    {
        protected ResRequestQueue requestQueue;
        protected DependenceContainer dependContainer;
        protected ProfileDic profileDic;

        /// <summary>
        /// Time.time of the last profile sweep. It starts at 0, so the first sweep happens once
        /// Time.time passes Config.clearProfileTime.
        /// </summary>
        private float lastClearTime;

        //请求个数
        private const int requestCountMax = 1024;

        public abstract void Init();

        public abstract void Destroy();

        public AbstractBaseLab()
        {
            // Each lab instance builds its own queue, dependency list and profile table here.
            requestQueue = new ResRequestQueue (requestCountMax);
            dependContainer = new DependenceContainer ();
            profileDic = new ProfileDic ();
            //每个子类管理controller的lab属性
            LoadController.Instance.RegiestLab (this);
        }

        public virtual void RequestDepRes(DependenceInfo depInfo, LoadResFinishDelegate callback)
        {
            string depName = depInfo.currentPath;
            ResRequest depRq = new ResRequest (depName, callback, false);
            // This is registered before RequestRes, so DealProfileInDic can find the
            // DependenceInfo by name when it creates the profile. A name already in the container
            // keeps its first DependenceInfo.
            dependContainer.AddNew (depRq, depInfo);
            RequestRes (depRq);

        }

        public virtual void RequestRes(ResRequest resRequest)
        {
            // The profile is counted on every request, repeated ones included, so each request
            // needs its own RemoveRes call to bring the count back to 0.
            DealProfileInDic (resRequest);
            requestQueue.Enqueue (resRequest);
        }

        private void DealProfileInDic(ResRequest rq)
        {
            string rqName = rq.ResName;
            ResProfile resProfile = profileDic.GetProfile (rqName);
            if (resProfile == null)
            {//之前没请求过 创建
                DependenceInfo depInfo = null;
                // Only a profile created while a dependency entry for this name exists gets the
                // DependenceInfo. A later request cannot attach one to an existing profile.
                depInfo = dependContainer.TryGetDepInfo (rq);
                if (depInfo != null)
                {
                    resProfile = new ResProfile (rqName, depInfo, rq.IsDependenceRes);

                }
                else
                {//依赖信息为null
                    resProfile = new ResProfile (rqName, rq.IsDependenceRes);
                }
                profileDic.AddProfile (resProfile);
            }
            resProfile.AddRefCount ();
            
        }

        public virtual void Update()
        {
            if (requestQueue == null || requestQueue.Count == 0)
            {
                return;
            }

            // i holds the count before this pass, so requests re-enqueued below wait for the next
            // frame instead of being polled again now.
            for (int i = requestQueue.Count, j = 0; j < i; j++)
            {
                ResRequest rq = requestQueue.Dequeue ();
                string rqName = rq.ResName;
                ResProfile profile = profileDic.GetProfile (rqName);
                //判断请求状态
                if (profile == null)
                {
                    // A request whose profile was already swept is dropped without calling its
                    // callback.
                    CustomDebug.Log (rqName+" 请求时已无引用");
                    continue;
                }
                EDownloadState dState = profile.LoadState;
                switch (dState)
                {
                case EDownloadState.wait:

                    //触发下载 并将请求插入到请求队列中轮循

                    profile.StartLoadRes ();
                    // The request is re-queued after the load starts, so its callback comes on a
                    // later pass once LoadFinish sets finish or fail.
                    requestQueue.Enqueue (rq);
                    break;
                case EDownloadState.downloading:

                    // Because IsInTime returns true unconditionally, downloading requests go back
                    // into the queue every frame until the load ends.
                    if (rq.IsInTime ())
                    {
                        requestQueue.Enqueue (rq);
                    }
                    else
                    {
                        CustomDebug.Log (rq.ResName + "  " + rq.IsDependenceRes + "  资源请求不成功");
                    }
                    break;
                case EDownloadState.finish:
                case EDownloadState.fail:

                    // On fail, and on a finished bundle with no assets, GetObj yields null, so
                    // callbacks must cope with a null object.
                    object oj = profileDic.GetObj (rqName);

                    if (rq.finishCallBack != null)
                    {
                        rq.finishCallBack (rqName, oj);
                    }

                    // Dropping the dependency entry lets a later request for the same name
                    // register a new DependenceInfo.
                    dependContainer.Remove (rq);

                    break;
                // A request for a destroyed profile is dropped without a callback.
                case EDownloadState.destroy:

                    break;
                }
            }
        }

        /// <summary>
        /// Every Config.clearProfileTime seconds, unloads the profiles whose count reached 0.
        /// </summary>
        public virtual void LateUpdate()
        {
            if (Time.time - lastClearTime > Config.clearProfileTime)
            {
                lastClearTime = Time.time;
                // Profiles at count 0 that never got a loaded object are left in place by this
                // sweep.
                profileDic.RemoveProfileInDestroyState ();
            }
        }

        /// <summary>
        /// Only lowers the count; LateUpdate unloads the profile once it is at 0.
        /// </summary>
        public virtual void RemoveRes(string name)
        {
            if (string.IsNullOrEmpty (name))
            {
                return;
            }
            // An unknown name only logs, and no count changes.
            ResProfile rp = profileDic.GetProfile (name);
            if (rp != null)
            {
                int refC = rp.MinusRefCount ();
            }
            else
            {
                CustomDebug.Log (name + "路径不正确,清除不成功");
            }
        }
    }
}
