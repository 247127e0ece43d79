using System;
using System.Collections.Generic;
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// Hands out UI instances by group name. A recycled instance that had loaded is kept in a pool
    /// per CompInsanceKey and revived with ReUse by the next request for the same key, so its
    /// callback then runs inside RequestRes; a new instance calls back once UIManager has assembled
    /// it. Also runs the position tweens of UICompInstance.LerpPosition.
    /// </summary>
    public class UICompInstanceManager
    {
        private static UICompInstanceManager instance;
        public static UICompInstanceManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UICompInstanceManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Instances kept per key; beyond this a recycled instance is destroyed.
        /// </summary>
        const int poolMaxCount = 20;

        Dictionary<CompInsanceKey, Queue<UICompInstance>> poolDic;
        List<UICompInstance> inUseList;
        /// <summary>
        /// The instances in use whose object has been built; one of them that loses its object was
        /// destroyed by its owner and is dropped from the list.
        /// </summary>
        HashSet<UICompInstance> builtSet;
        List<UIAniVO> aniList;
        FullScreenUIWatcher fullScreenUIWatcher;
        /// <summary>
        /// The groups requested as elements; UIHighLevelComp builds their instances at the origin.
        /// </summary>
        HashSet<string> elementGroups = new HashSet<string>();

        public void Init()
        {
            poolDic = new Dictionary<CompInsanceKey, Queue<UICompInstance>>();
            inUseList = new List<UICompInstance>();
            builtSet = new HashSet<UICompInstance>();
            aniList = new List<UIAniVO>();
        }

        public UICompInstance RequestRes(string name, Action<string, UICompInstance> callback, bool isElement = false)
        {
            UICompInstance ins = GetFromPool(name, isElement);
            if (ins != null)
            {
                AddInUse(ins);
                ins.ReUse(null, callback);
                return ins;
            }
            AddElementGroup(name, isElement);
            ins = new UICompInstance(name, callback, isElement);
            AddInUse(ins);
            return ins;
        }

        /// <summary>
        /// id is the element id the callback receives in place of the group name (and the prefix
        /// of the element's trigger ids).
        /// </summary>
        public UICompInstance RequestRes(string id, string name, Action<string, UICompInstance> callback, bool isElement)
        {
            UICompInstance ins = GetFromPool(name, isElement);
            if (ins != null)
            {
                AddInUse(ins);
                ins.ReUse(id, callback);
                return ins;
            }
            AddElementGroup(name, isElement);
            ins = new UICompInstance(id, name, callback, isElement);
            AddInUse(ins);
            return ins;
        }

        void AddElementGroup(string name, bool isElement)
        {
            if (isElement)
            {
                elementGroups.Add(name);
            }
        }

        public bool IsElementGroup(string name)
        {
            return elementGroups.Contains(name);
        }

        void AddInUse(UICompInstance ins)
        {
            if (inUseList != null)
            {
                inUseList.Add(ins);
            }
        }

        UICompInstance GetFromPool(string name, bool isElement)
        {
            if (poolDic == null)
            {
                return null;
            }
            Queue<UICompInstance> queue;
            if (!poolDic.TryGetValue(new CompInsanceKey(name, isElement), out queue))
            {
                return null;
            }
            while (queue.Count > 0)
            {
                UICompInstance ins = queue.Dequeue();
                // An instance whose object went with a destroyed parent cannot be revived.
                if (ins.CompGO != null)
                {
                    return ins;
                }
            }
            return null;
        }

        /// <summary>
        /// An instance still loading is only marked unused; it comes back here from its own load
        /// callback and, having no object, is dropped.
        /// </summary>
        public void Recycle(UICompInstance ins)
        {
            if (ins == null)
            {
                return;
            }
            if (inUseList != null)
            {
                inUseList.Remove(ins);
                builtSet.Remove(ins);
            }
            RemoveAni(ins, false);

            bool canReuse = ins.IsResLoaded && ins.CompGO != null;
            ins.Recycle();
            if (!canReuse || poolDic == null)
            {
                return;
            }

            CompInsanceKey key = ins.UICompInsanceKey;
            Queue<UICompInstance> queue;
            if (!poolDic.TryGetValue(key, out queue))
            {
                queue = new Queue<UICompInstance>();
                poolDic.Add(key, queue);
            }
            if (queue.Contains(ins))
            {
                return;
            }
            if (queue.Count >= poolMaxCount)
            {
                ins.Destroy();
                return;
            }
            queue.Enqueue(ins);
        }

        /// <summary>
        /// A new tween of an instance replaces the one it has running, whose callback gets false.
        /// </summary>
        public void RequestUIAni(UIAniVO vo)
        {
            if (aniList == null)
            {
                return;
            }
            RemoveAni(vo.CompInstance, false);
            aniList.Add(vo);
        }

        void RemoveAni(UICompInstance ins, bool finished)
        {
            if (aniList == null)
            {
                return;
            }
            for (int i = aniList.Count - 1; i >= 0; i--)
            {
                UIAniVO vo = aniList[i];
                if (vo.CompInstance == ins)
                {
                    aniList.RemoveAt(i);
                    CallAniBack(vo, finished);
                    return;
                }
            }
        }

        /// <summary>
        /// The shown instance of a group that is in the scene (the latest one when there are
        /// several), else the latest one in the scene; null when none is.
        /// </summary>
        public UICompInstance FindCompInstanceInSceneByID(string id)
        {
            if (inUseList == null || string.IsNullOrEmpty(id))
            {
                return null;
            }
            UICompInstance found = null;
            for (int i = inUseList.Count - 1; i >= 0; i--)
            {
                UICompInstance ins = inUseList[i];
                if (ins.compName != id || ins.CompGO == null)
                {
                    continue;
                }
                if (ins.isShow && ins.IsResLoaded)
                {
                    return ins;
                }
                if (found == null)
                {
                    found = ins;
                }
            }
            return found;
        }

        /// <summary>
        /// The instances handed out and not recycled, in request order.
        /// </summary>
        public List<UICompInstance> GetInUseInstances()
        {
            return inUseList;
        }

        /// <summary>
        /// UIManager's watcher registers here, to be checked every frame.
        /// </summary>
        public void SetFullScreenUIWatcher(FullScreenUIWatcher watcher)
        {
            fullScreenUIWatcher = watcher;
        }

        public void Update()
        {
            DropDestroyed();

            if (aniList != null && aniList.Count > 0)
            {
                // Ended tweens call back after the pass, so a callback may start a new tween.
                List<UIAniVO> endedList = null;
                for (int i = aniList.Count - 1; i >= 0; i--)
                {
                    UIAniVO vo = aniList[i];
                    UICompInstance ins = vo.CompInstance;
                    if (ins == null || !ins.IsResLoaded)
                    {
                        aniList.RemoveAt(i);
                        CallAniBack(vo, false);
                        continue;
                    }
                    if (vo.IsInValue())
                    {
                        ins.SetGOPos(vo.GetLerpPos());
                    }
                    else
                    {
                        ins.SetGOPos(vo.FinalTarget);
                        aniList.RemoveAt(i);
                        if (endedList == null)
                        {
                            endedList = new List<UIAniVO>();
                        }
                        endedList.Add(vo);
                    }
                }
                if (endedList != null)
                {
                    for (int i = 0; i < endedList.Count; i++)
                    {
                        CallAniBack(endedList[i], true);
                    }
                }
            }

            if (fullScreenUIWatcher != null)
            {
                fullScreenUIWatcher.Update();
            }
        }

        void DropDestroyed()
        {
            if (inUseList == null)
            {
                return;
            }
            for (int i = inUseList.Count - 1; i >= 0; i--)
            {
                UICompInstance ins = inUseList[i];
                if (ins.CompGO != null)
                {
                    builtSet.Add(ins);
                }
                else if (builtSet.Remove(ins))
                {
                    inUseList.RemoveAt(i);
                }
            }
        }

        static void CallAniBack(UIAniVO vo, bool finished)
        {
            if (vo.Callback != null)
            {
                vo.Callback(finished);
            }
        }

        /// <summary>
        /// Destroys every instance in use and in the pools; Init must run again before new requests.
        /// </summary>
        public void Destroy()
        {
            if (inUseList != null)
            {
                for (int i = 0; i < inUseList.Count; i++)
                {
                    inUseList[i].Destroy();
                }
                inUseList = null;
                builtSet = null;
            }
            if (poolDic != null)
            {
                foreach (KeyValuePair<CompInsanceKey, Queue<UICompInstance>> pair in poolDic)
                {
                    Queue<UICompInstance> queue = pair.Value;
                    while (queue.Count > 0)
                    {
                        queue.Dequeue().Destroy();
                    }
                }
                poolDic = null;
            }
            aniList = null;
            fullScreenUIWatcher = null;
        }
    }
}
