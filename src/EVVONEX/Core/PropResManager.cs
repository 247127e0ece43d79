/*
 * Pools prop GameObjects by name for WeaponInstance. The first request for a name adds an empty
 * stack, loads the prop's info asset, registers its effect data and then loads the prefab with its
 * dependencies; that prefab becomes the bottom of the name's stack and serves as a template.
 * Requests wait in a queue that Update retries each frame until an object can be produced, then
 * receive either a fresh copy of the template or a recycled pooled one. RecycleProp returns
 * objects to the stack, and Init must run before any request.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using EVVONEX;

//武器管理器
namespace EVVONEX.Core
{
    public class PropResManager
    {
        static PropResManager instance;
        /// <summary>
        /// Created lazily on first access; Init still has to be called separately to create the
        /// dictionary and queue.
        /// </summary>
        public static PropResManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PropResManager();
                }
                return instance;
            }
        }

        GameObject rootGO;
        const string propRootName = "[PropRoot]";

        /// <summary>
        /// The key is the prop name. The bottom entry of each stack is the loaded prefab used as a
        /// template, and any entries above it are inactive instances waiting for reuse; an empty
        /// stack means the prefab is still loading.
        /// </summary>
        Dictionary<string, Stack<GameObject>> propGODic;

        ResRequestQueue propRequestQueue;
        
        /// <summary>
        /// A recycled object is kept only while the stack holds at most this many entries before
        /// the push. With the template plus three pooled copies (Count 4), the next one is
        /// destroyed.
        /// </summary>
        const int maxCount = 3;//资源在池里的数量

        public void Init()
        {
            propGODic = new Dictionary<string, Stack<GameObject>>();
            propRequestQueue = new ResRequestQueue(256);
        }

        public Transform GetRootGOTrans()
        {
            if (rootGO == null)
            {
                rootGO = new GameObject(propRootName);
            }
            return rootGO.transform;
        }

        /// <summary>
        /// Every request is queued and answered later by Update. Only the first request for a name
        /// starts loading, because the empty stack added here marks the name as known and later
        /// requests just wait.
        /// </summary>
        public void RequestProp(ResRequest request)
        {
            propRequestQueue.Enqueue(request);

            string name = request.ResName;
            string path = PathManager.PropResInfoPath(name);

            if (!propGODic.ContainsKey(name))
            {
                propGODic.Add(name, new Stack<GameObject>());
                ResRequest propRequest = new ResRequest(path, LoadPropResInfoFinish, false);
                ScriptableObjLab.Instance.RequestRes(propRequest);
            }
        }

        /// <summary>
        /// Bound effects are removed before the object is pooled or destroyed, and GetProGOByName
        /// applies them again on reuse. A name with no stack leaves the object untouched.
        /// </summary>
        public void RecycleProp(string propGOName, GameObject go)
        {
            if (go == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(propGOName))
            {
                return;
            }
            //释放绑定的特效
            FxOnGoDataManager.Instance.RemoveFxFromGO(go);

            if (propGODic.ContainsKey(propGOName))
            {
                Stack<GameObject> goStack = propGODic[propGOName];
                if (goStack != null)
                {
                    if (goStack.Count > maxCount)
                    {
                        GameObject.Destroy(go);
                    }
                    else
                    {
                        // Pooled objects are hidden and parked at (-1000, -1000, -1000) until
                        // reused.
                        go.SetActive(false);
                        go.transform.position = Vector3.one * -1000;
                        goStack.Push(go);     
                    }
                }               
            }
        }

        #region load info
        /// <summary>
        /// Callback for the info asset. The effect data is registered under the prefab's name so
        /// that copied and reused objects can get their effects, then the prefab and its
        /// dependencies are requested.
        /// </summary>
        void LoadPropResInfoFinish(string id, object oj)
        {
            PropAsset proInfo = oj as PropAsset;

            DependenceInfo info = new DependenceInfo();
            PrefabAndDependRes prefabAndDependRes = proInfo.prefabAndDependRes;
            string propGoName = prefabAndDependRes.prefabName;
            StateWithFX[] datas = proInfo.stateWithFXArray;
            FxOnGoDataManager.Instance.AddData(propGoName, datas);

            info.LoadGoDependRes(prefabAndDependRes);
            PrefabLab.Instance.RequestDepRes(info, OnPrefabFinish);
        }

        /// <summary>
        /// The key is the file name without extension, so it must match the name used in
        /// RequestProp. The prefab is pushed only into an empty stack, keeping one template per
        /// name. If the name is no longer in the dictionary, as after DestroyAllProp cleared it,
        /// the loaded resource is released from PrefabLab instead.
        /// </summary>
        void OnPrefabFinish(string relatePath, object oj)
        {
            string name = Path.GetFileNameWithoutExtension(relatePath);
            GameObject go = oj as GameObject;

            if (propGODic != null && propGODic.ContainsKey(name))
            {
                Stack<GameObject> goStack = propGODic[name];
                if (goStack.Count == 0)
                {
                    goStack.Push(go);
                }
            }
            else
            {
                string resPath = PathManager.PropResPath(name);
                PrefabLab.Instance.RemoveRes(resPath);
            }
        }     
        #endregion

        //为了确保同一帧请求的to捏脸 资源都返回了，所以放在updata里面发请求，(to：插槽实例化了，但是资源还没返回的时候，住想切换武器，武器加载设置住了，但是武器加载会请求底座而底座已经切换了，就不会发请求了)。
        public void Update()
        {
            if (propRequestQueue == null || propRequestQueue.Count == 0)
            {
                return;
            }
            // The count is taken before the loop so that requests re-enqueued below are not
            // retried again in the same frame. A request whose prefab is still loading goes to the
            // back of the queue.
            int count = propRequestQueue.Count;
            for (int i = 0; i < count; i++)
            {
                ResRequest request = propRequestQueue.Dequeue();

                string name = request.ResName;
                GameObject proGo = GetProGOByName(name);
                if (proGo != null)
                {
                    // The callback receives the request's name, which WeaponInstance.PropLoad
                    // compares with its current weapon to decide whether to keep or recycle the
                    // object.
                    request.finishCallBack(name, proGo);
                }
                else
                {
                    propRequestQueue.Enqueue(request);
                }
            }
        }

        /// <summary>
        /// Pops every stack. Pooled instances are destroyed, while the last entry popped (the
        /// prefab template) is only dropped and its resource released through PrefabLab by path.
        /// The dictionary is then cleared, so every name needs a fresh load.
        /// </summary>
        public void DestroyAllProp()
        {
            foreach (var v in propGODic)
            {
                Stack<GameObject> goStack = v.Value;
                while (goStack.Count > 0)
                {
                    GameObject go = goStack.Pop();
                    if (goStack.Count > 0)
                    {
                        GameObject.Destroy(go);
                    }
                    else
                    {
                        go = null;
                    }
                }
                string name = v.Key;
                string resPath = PathManager.PropResPath(name);
                PrefabLab.Instance.RemoveRes(resPath);
            }
            propGODic.Clear();
        }

        /// <summary>
        /// With only the template in the stack, a copy is instantiated; with more, a pooled
        /// instance is popped and reactivated. An empty stack gives null, which makes Update retry
        /// later.
        /// </summary>
        GameObject GetProGOByName(string name)
        {
            if (propGODic == null)
            {
                return null;
            }
            if (propGODic.ContainsKey(name))
            {
                GameObject returnGO = null;
                Stack<GameObject> goStack = propGODic[name];
                if (goStack.Count == 1)
                {
                    GameObject org = goStack.Peek();
                    returnGO = Object.Instantiate(org) as GameObject;
                    // Unity appends "(Clone)" to instantiated objects; cutting at the first '('
                    // gives the copy the plain prop name again.
                    string goName = returnGO.name.Split(new char[] { '(' })[0];
                    returnGO.name = goName;
                }
                else if (goStack.Count > 1)
                {
                    returnGO = goStack.Pop();
                    returnGO.SetActive(true);
                }
                if (returnGO != null)
                {
                    // Objects handed out are placed under the shared root object, which is created
                    // on demand.
                    returnGO.transform.SetParent(GetRootGOTrans());
                    //查找是否有绑定的特效
                    FxOnGoDataManager.Instance.ApplyFxOnGO(name, returnGO);
                }
                return returnGO;
            }
            return null;
        }

        /// <summary>
        /// Destroys pooled instances but stops at Count 1, so each template is kept. The dictionary
        /// is then dropped and must be rebuilt by Init.
        /// </summary>
        public void Destroy()
        {
            if (propGODic != null)
            {
                foreach (string key in propGODic.Keys)
                {
                    Stack<GameObject> goStack = propGODic[key];
                    if (goStack != null)
                    {
                        while (goStack.Count > 1)
                        {
                            GameObject go = goStack.Pop();
                            GameObject.Destroy(go);
                        }
                    }
                }
                propGODic = null;
            }
        }

    }
}
