/*
 * Supplies effect objects by name through a request queue. RequestEffect queues the caller's
 * request and, when the name has no usable stack, loads its info asset through ScriptableObjLab.
 * LoadEffectResInfoFinish passes that asset's dependencies to PrefabLab, and OnPrefabFinish pushes
 * the loaded prefab as the prototype at the bottom of the name's stack. Update then serves each
 * queued request from that stack, and RecycleEffect pushes returned copies back onto it. Stacks
 * are found by name length, then by name, and Init must run first.
 */
namespace EVVONEX.Core
{
    using static CustomDebug;
    using System.IO;
    using UnityEngine;

    public class EffectResManager
    {
        private static EffectResManager instance;

        private GameObject rootGO;
        private const string effectRootName = "[EffectPool]";
        //名字字符长度 容器
        private EffectResContainer[] containerArray;

        private ResRequestQueue effectRequestQueue;

        /// <summary>
        /// containerArray has one slot per name length, so effect names must be shorter than 64
        /// characters.
        /// </summary>
        private const int maxNameLength = 64;
        /// <summary>
        /// Example: recycling onto a stack of 3 pushes a fourth object, the prototype plus three
        /// copies; at 4 the returned object is destroyed instead.
        /// </summary>
        private const int maxCount = 3;
        public EffectResManager()
        {
        }

        public static EffectResManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EffectResManager();
                }
                return instance;
            }
        }

        public void Init()
        {
            containerArray = new EffectResContainer[maxNameLength];
            effectRequestQueue = new ResRequestQueue(1024);
        }

        public Transform GetRootGOTrans()
        {
            if (rootGO == null)
            {
                // The pool root is created lazily and holds every recycled copy.
                rootGO = new GameObject(effectRootName);
            }
            return rootGO.transform;
        }

        /// <summary>
        /// 请求特效游戏物体
        /// </summary>
        /// <param name="request">特效资源请求</param>
        public void RequestEffect(ResRequest request)
        {
            effectRequestQueue.Enqueue(request);
            string effectGOName = request.ResName;

            string infoRelate = PathManager.EffectResInfoPath(effectGOName);
            EffectResStack stack = GetStackByName(effectGOName, false);
            // Info is loaded only when there is no stack yet, or when it was deactivated. Further
            // requests for an active stack just wait in the queue.
            if (stack == null || !stack.IsActive)
            {
                stack = GetStackByName(effectGOName, true);
                ResRequest r = new ResRequest(infoRelate, LoadEffectResInfoFinish, false);
                ScriptableObjLab.Instance.RequestRes(r);
            }
        }

        /// <summary>
        /// 回收 特效游戏物件至特效名管理的 特效资源池
        /// </summary>
        /// <param name="effectGOName">特效游戏物件名(对应资源名)</param>
        /// <param name="go">游戏物体</param>
        public void RecycleEffect(string effectGOName, GameObject go)
        {
            // Returns null before Init, after Destroy, or when no stack exists for the name.
            EffectResStack poolStack = GetStackByName(effectGOName, false);
            if (poolStack == null)
            {
                Log.Invoke(effectGOName + "的特效池找不到");
                return;
            }
            if (poolStack.Count > maxCount || !poolStack.IsActive)
            {
                GameObject.Destroy(go);
            }
            else
            {
                GameObject rootGO = GetRootGOTrans().gameObject;
                go.transform.SetParent(rootGO.transform);
                go.SetActive(false);
                // Parked copies are inactive and moved far off, to -1000 on each axis.
                go.transform.position = Vector3.one * -1000;
                poolStack.Push(go);
            }
        }

        public void DestroyEffect(string effectGOName)
        {
            if (string.IsNullOrEmpty(effectGOName))
            {
                return;
            }
            RemoveStackByName(effectGOName);
        }

        //获取资源栈
        private EffectResStack GetStackByName(string name, bool autoCreate)
        {
            if (containerArray == null)
            {
                return null;
            }
            int length = name.Length;
            // Even a lookup without autoCreate allocates the container for this name length.
            EffectResContainer nc = containerArray[length];
            if (nc == null)
            {
                nc = new EffectResContainer(length);
                containerArray[length] = nc;
            }
            EffectResStack stack = nc.GetStackByName(name);
            if (autoCreate)
            {
                if (stack == null)
                {
                    stack = nc.CreateFxStack(name);
                }
                else
                {
                    // With autoCreate, finding an existing stack reactivates it after RemoveStack
                    // or a failed load marked it inactive.
                    stack.SetActive(true);
                }
            }
            return stack;
        }

        //移除资源栈和相关的游戏物体
        private void RemoveStackByName(string name)
        {
            if (containerArray == null)
            {
                return;
            }
            int length = name.Length;
            EffectResContainer nc = containerArray[length];
            if (nc != null)
            {
                nc.RemoveStack(name);
            }
        }

        private void LoadEffectResInfoFinish(string id, object oj)
        {
            if (oj == null)
            {
                return;
            }
            FxAndDepSO m = oj as FxAndDepSO;
            DependenceInfo dependenceInfo = new DependenceInfo();

            PrefabAndDependRes mpd0 = m.prefabAndDependRes;
            dependenceInfo.LoadGoDependRes(mpd0);
            PrefabLab.Instance.RequestDepRes(dependenceInfo, OnPrefabFinish);
        }

        private void OnPrefabFinish(string relatePath, object oj)
        {
            if (oj == null)
            {
                Log.Invoke("relatePath:" + relatePath + "组装不出");
                // Only a stack with no prototype is marked inactive, so the next RequestEffect
                // loads the info again; queued requests for the name stay in the queue meanwhile.
                EffectResStack failedStack = GetStackByName(Path.GetFileNameWithoutExtension(relatePath), false);
                if (failedStack != null && failedStack.Count == 0)
                {
                    failedStack.SetActive(false);
                }
                return;
            }
            // The stack name comes from the asset path's file name, for example "fx/hit_01.prefab"
            // gives "hit_01", so it must equal the requested effect name.
            string name = Path.GetFileNameWithoutExtension(relatePath);
            EffectResStack stack = GetStackByName(name, true);
            if (stack == null)
            {
                return;
            }

            GameObject pro = oj as GameObject;
            // Only the first loaded prefab becomes the prototype; a load that finishes when the
            // stack already holds objects is ignored.
            if (stack.Count == 0)
            {
                stack.Push(pro);
            }
        }


        public void Update()
        {
            if (effectRequestQueue == null || effectRequestQueue.Count == 0)
            {
                return;
            }
            // The count is taken before the loop, so requests re-queued in this pass wait for the
            // next Update instead of looping.
            int n = effectRequestQueue.Count;
            for (int i = 0; i < n; i++)
            {
                ResRequest r = effectRequestQueue.Dequeue();
                string effectGOName = r.ResName;
                GameObject pro = GetProGOByName(effectGOName);
                if (pro != null)
                {
                    r.finishCallBack(effectGOName, pro);
                }
                else
                {
                    effectRequestQueue.Enqueue(r);
                }
            }
        }

        private GameObject GetProGOByName(string name)
        {
            int length = name.Length;
            EffectResStack stack = GetStackByName(name, false);
            if (stack != null)
            {
                GameObject go = null;
                // Count 1 means only the prototype is there, so a fresh copy is instantiated and
                // the prototype stays. Above 1, a recycled copy is popped and reactivated. At 0
                // the prefab has not loaded yet and null is returned.
                if (stack.Count == 1)
                {
                    GameObject pre = stack.Peek();
                    go = GameObject.Instantiate(pre) as GameObject;
                    go.name = name;
                }
                else if (stack.Count > 1)
                {
                    go = stack.Pop();
                    if (go != null)
                    {
                        go.SetActive(true);
                    }
                }
                return go;
            }
            return null;
        }


        public void Destroy()
        {
            // Afterwards GetStackByName returns null, so RecycleEffect only logs; Init must run
            // again before new requests.
            effectRequestQueue = null;
            if (containerArray != null)
            {
                for (int i = 0; i < maxNameLength; i++)
                {
                    EffectResContainer nc = containerArray[i];
                    if (nc != null)
                    {
                        nc.Destroy();
                    }
                }
                containerArray = null;
            }

        }
    }
}
