/*
 * Tracks one named asset bundle through wait, downloading, finish or fail, and destroy, together
 * with a reference count and the object the bundle yields. StartLoadRes asks LoadController for
 * the bundle; when there is a DependenceInfo, it waits for that to signal completion first.
 * LoadFinish stores the bundle and extracts either its first asset or, for profiles created as
 * dependencies, the bundle itself. Destroy unloads the bundle and its dependencies and marks the
 * profile destroyed.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class ResProfile
    {
        private string resName;

        /// <summary>
        /// Cached wrapped length (0 to 31) that ProfileDic uses as the bucket index. It must stay
        /// consistent with ProfileDic.GetLength.
        /// </summary>
        private int nameLength;

        private object resObj;

        private AssetBundle assetbundle;

        private int resRefCount;

        private EDownloadState loadState;

        private DependenceInfo depInfo;

        /// <summary>
        /// True for ordinary resources, which expose their first asset. False for dependency
        /// resources, which expose the bundle object.
        /// </summary>
        private bool needLoadAssetbundle;

        public ResProfile(string name, bool isDependence)
        {
            resName = name;
            nameLength = resName.Length;
            if (nameLength > 31)
            {
                nameLength = nameLength % 32;
            }
            needLoadAssetbundle = !isDependence;
            loadState = EDownloadState.wait;
        }

        public ResProfile(string name, DependenceInfo depInfo, bool isDependence)
        {
            resName = name;
            nameLength = resName.Length;
            if (nameLength > 31)
            {
                nameLength = nameLength % 32;
            }
            this.depInfo = depInfo;
            needLoadAssetbundle = !isDependence;
            loadState = EDownloadState.wait;
        }

        public string Resname
        {
            get
            {
                return resName;
            }
        }

        public int NameLength
        {
            get
            {
                return nameLength;
            }
        }

        public object ResObj
        {
            get
            {
                return resObj;
            }
        }

        public EDownloadState LoadState
        {
            get
            {
                return loadState;
            }
        }

        /// <summary>
        /// Only the state goes back to wait; the count, bundle and object are kept.
        /// </summary>
        public void Reset()
        {
            loadState = EDownloadState.wait;
        }

        //backreference 反引用计数法
        public void AddRefCount()
        {
            resRefCount++;
        }

        public int RefCount
        {
            get
            {
                return resRefCount;
            }
        }

        /// <summary>
        /// Returns the count after decrementing. For example, from 1 it returns 0, and a further
        /// call returns -1.
        /// </summary>
        public int MinusRefCount()
        {
            resRefCount--;
            if (resRefCount == 0)
            {
                return 0;
            }
            return resRefCount;
        }

        /// <summary>
        /// A loaded object is required as well as a zero count, so a failed or empty load is not
        /// removed by the sweep.
        /// </summary>
        public bool CanDestroy()
        {
            if (resRefCount == 0)
            {
                if (resObj != null)
                {
                    return true;
                }
            }

            return false;
        }

        public void Destroy()
        {
            if (assetbundle != null)
            {

                // Unload(true) also unloads objects already loaded from the bundle, so resObj must
                // not be used after this.
                assetbundle.Unload (true);
                assetbundle = null;
            }
            if (depInfo != null)
            {
                depInfo.Destroy ();
                depInfo = null;
            }
            resObj = null;
            loadState = EDownloadState.destroy;
        }

        public bool IsThisRes(string fileName)
        {
            if (fileName == resName)
            {
                return true;
            }
            return false;
        }

        public void StartLoadRes()
        {
            // This is set before the dependency check so that later polls see downloading and do
            // not start the load again.
            loadState = EDownloadState.downloading;
            if (depInfo != null)
            {
                // With dependencies, the bundle load waits until DependenceInfo invokes DepFinish.
                depInfo.SetDepFinishDelegate (DepFinish);
            }
            else
            {//不是依赖资源
                DepFinish ();
            }
        }

        private void DepFinish()
        {
            // this function is to load the pure resources
            LoadController.Instance.LoadAssetBundleRes (resName, LoadFinish);
        }

        /// <summary>
        /// Results for another name are ignored. If the count has reached 0 by then, the bundle is
        /// still extracted and the state becomes finish, so the profile can later be destroyed.
        /// </summary>
        private void LoadFinish(string name, object oj)
        {
            if (string.Equals (name, resName))
            { 
                assetbundle = oj as AssetBundle;
                //刚请求完毕 请求源的profiel的引用值已经清0，还未进行引用值大于0判断
                if (RefCount == 0)
                {//这个判断比较冒险，可能导致一些意想不到的结果造成profile内存泄露。
                    if (assetbundle != null)
                    {
                        loadState = EDownloadState.finish;
                        LoadAssetBundle (assetbundle);
                    }
                }
                else
                {
                    if (assetbundle != null)
                    {
                        loadState = EDownloadState.finish;
                    }
                    else
                    {
                        loadState = EDownloadState.fail;
                    }
                    // This also runs on fail. LoadAssetBundle returns at once on a null bundle,
                    // leaving resObj null.
                    LoadAssetBundle (assetbundle);
                }
            }
        }

        //从AssetBundle中加载回来的都变为prefab类
        //return value could be null , or failed
        //material shader 就不需要进入这个判断
        private void LoadAssetBundle(AssetBundle ab)
        {
            if (ab == null)
            {
                return;
            }

            if (needLoadAssetbundle)
            {//目的是加载模型或纹理
                // Only objs[0] is kept, so a bundle with several assets exposes just the first
                // one.
                UnityEngine.Object[] objs = ab.LoadAllAssets ();
                if (objs == null || objs.Length == 0)
                {
                    return;
                }
                resObj = objs[0];
            }
            else
            {//目的是加载the dependence info 的assetbundle object，
                resObj = ab;
            }
        }
    }
}
