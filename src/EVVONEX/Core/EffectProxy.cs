/*
 * Keeps the list of running effect items and a pool of idle items per effect name. GetEffectItem
 * takes an item from the name's pool, creating the pool and a new item when needed. It then sets
 * the item's timing and importance and adds it to the running list. Update advances every running
 * item and moves finished ones back to their pool while it holds fewer than maxInPool items,
 * destroying the rest. It also periodically drops one pool whose time is up. Init must run before
 * any other call, since both lists are created there.
 */
namespace EVVONEX.Core
{
    using System.Collections.Generic;
    using UnityEngine;
    using static CustomDebug;
    public class EffectProxy
    {
        /// <summary>
        /// Upper bound of idle items kept per effect name; CanRecycle compares the pool count
        /// against it.
        /// </summary>
        private const int maxInPool = 12; 

        /// <summary>
        /// effect分类的池
        /// </summary>
        private List<EffectPoolContainer> effectPoolContainerList;

        /// <summary>
        /// 已激活的特效
        /// </summary>
        private List<EffectItem> activateEffectList;

        public int perCount;
        public EffectProxy()
        {

        }

        public void Init()
        {
            activateEffectList = new List<EffectItem>();
            effectPoolContainerList = new List<EffectPoolContainer>();
        }

        /// <summary>
        /// Matches on each item's parent object, the one created by EffectItem.Active.
        /// </summary>
        public EffectItem GetEffectItemByGO(GameObject go)
        {
            for (int i = 0; i < activateEffectList.Count; i++)
            {
                if (go == activateEffectList[i].GO)
                {
                    return activateEffectList[i];
                }
            }
            return null;
        }

        public List<EffectItem> ActivateEffectList
        {
            get
            {
                return activateEffectList;
            }
        }

        public EffectPoolContainer GetPoolContainerByName(string name)
        {
            if (effectPoolContainerList == null)
            {
                return null;
            }
            for (int i = 0; i < effectPoolContainerList.Count; i++)
            {
                EffectPoolContainer e = effectPoolContainerList[i];
                if (string.Equals(e.TypeName, name))
                {
                    return e;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取该特效item
        /// </summary>
        public EffectItem GetEffectItem(string effectName, int importantLevel, float delayTime, float runTime)
        {
            // A pool container is created on first use of a name, so GetFromPool below finds it
            // and does not log.
            EffectPoolContainer ep = GetPoolContainerByName(effectName);
            if (ep == null)
            {
                ep = new EffectPoolContainer(effectName);
                effectPoolContainerList.Add(ep);
            }
            EffectItem ei = GetFromPool(effectName);
            if (ei == null)
            {
                //池中没有，创建新的
                ei = CreateNewEffectGO(effectName);
            }

            // Example: at Time.time 10 with delayTime 0.5 and runTime 2, the pool is given end
            // time 12.5; an endless effect passes -1 unchanged.
            float end = 0;
            if (runTime == -1)
            {
                end = runTime;
            }
            else
            {
                end = Time.time + delayTime + runTime;
            }

            ep.SetFxEndTime(end);
            ei.runTime = runTime;
            ei.ImportantLevel = importantLevel;
            ei.delayTime = delayTime;
            activateEffectList.Add(ei);

            return ei;
        }

        /// <summary>
        /// New items are named "Effect_" plus the effect name and activated straight away, matching
        /// the Active call GetFromPool makes on pooled items.
        /// </summary>
        private EffectItem CreateNewEffectGO(string effectName)
        {
            EffectItem ei = new EffectItem("Effect_" + effectName);
            ei.effectName = effectName;
            ei.Active();
            return ei;
        }

        /// <summary>
        /// 指定池名，返回已经激活的游戏对象
        /// </summary>
        /// <param name="effectName">池名</param>
        /// <returns>已激活的特效item</returns>
        private EffectItem GetFromPool(string effectName)
        {
            EffectPoolContainer eType = GetPoolContainerByName(effectName);
            if (eType != null)
            {
                if (eType.Count > 0)
                {
                    EffectItem ei = eType.Dequeue();
                    if (ei != null)
                    {
                        ei.Active();
                    }
                    return ei;
                }
            }
            else
            {
                Log.Invoke(effectName + "不在池中");
            }
            return null;
        }


        /// <summary>
        /// 彻底摧毁item
        /// </summary>
        /// <param name="item"></param>
        public void DestoryWithoutRecycle(EffectItem item)
        {
            // The item is deactivated first so its loaded object goes back to EffectResManager
            // before the parent is destroyed; Remove does nothing for items that sit in a pool
            // rather than in the active list.
            item.Deactive();
            activateEffectList.Remove(item);
            item.Destroy();
        }
        /// <summary>
        /// 回收单个特效item
        /// </summary>
        /// <param name="item">特效item</param>
        public void Recycle(EffectItem item)
        {

            string cType = item.effectName;
            EffectPoolContainer ci = GetPoolContainerByName(cType);
            // When no pool exists for the name this only logs, and the item stays in the active
            // list.
            if (ci != null)
            {
                item.Deactive();
                activateEffectList.Remove(item);
                ci.Enqueue(item);
            }
            else
            {
                Log.Invoke("回收不成功:" + cType);
            }
        }

        /// <summary>
        /// 清理特定池
        /// </summary>
        /// <param name="effectname">特效名</param>
        public void ClearOnePool(string effectname)
        {

            EffectPoolContainer ci = GetPoolContainerByName(effectname);
            if (ci != null)
            {
                // The count is read before the loop because each Dequeue shrinks it.
                int pLength = ci.Count;
                for (int j = 0; j < pLength; j++)
                {
                    EffectItem ei = ci.Dequeue();
                    DestoryWithoutRecycle(ei);
                }
                effectPoolContainerList.Remove(ci);
            }
        }
        /// <summary>
        /// 清理所有池游戏物体
        /// </summary>
        public void ClearAllPoolGO()
        {
            // Only the queued items are destroyed; the pool containers themselves stay in the
            // list.
            for (int i = 0; i < effectPoolContainerList.Count; i++)
            {
                EffectPoolContainer pType = effectPoolContainerList[i];
                int pLength = pType.Count;
                for (int j = 0; j < pLength; j++)
                {
                    EffectItem ei = pType.Dequeue();
                    DestoryWithoutRecycle(ei);
                }
            }
        }

        public void StopFxAboveLevel(int level)
        {
            if (activateEffectList != null && activateEffectList.Count > 0)
            {
                // Iterates backwards because Recycle and DestoryWithoutRecycle remove the current
                // item from the list. Example: with level 2, items of level 3 or more stop and
                // items at 2 or below keep running.
                for (int i = activateEffectList.Count - 1; i >= 0; i--)
                {
                    EffectItem ei = activateEffectList[i];
                    if (ei.ImportantLevel > level)
                    {
                        if (CanRecycle(ei))
                        {
                            Recycle(ei);
                        }
                        else
                        {
                            DestoryWithoutRecycle(ei);
                        }
                    }
                }
            }
        }

        public void RemoveAllActiveGO()
        {
            // Backwards for the same reason: each call removes the item at index i.
            for (int i = activateEffectList.Count - 1; i >= 0; i--)
            {
                EffectItem eitem = activateEffectList[i];
                DestoryWithoutRecycle(eitem);
            }
        }
        //检测是否超过池
        public bool CanRecycle(EffectItem ei)
        {
            // Returns false before Init and when no pool exists for the name, and true
            // while the pool holds fewer than maxInPool items.
            if (effectPoolContainerList != null)
            {
                string efectname = ei.effectName;
                EffectPoolContainer ci = GetPoolContainerByName(efectname);
                if (ci == null)
                {
                    return false;
                }

                if (ci.Count >= maxInPool)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }



        public void Update()
        {
            UpdateRunningFx();
            DestroyUnUsed();
        }

        /// <summary>
        /// 更新特效状态
        /// </summary>
        private void UpdateRunningFx()
        {
            if (activateEffectList == null || activateEffectList.Count == 0)
            {
                return;
            }
            perCount = 0;
            for (int i = activateEffectList.Count - 1; i >= 0; i--)
            {
                // 如果特效系统该特效dead 
                EffectItem ei = activateEffectList[i];
                bool isover = ei.OnProcess(UnityEngine.Time.deltaTime);
                // A finished item goes back to its pool only while the pool has room; once
                // maxInPool items are queued, further finished items are destroyed.
                if (isover)
                {
                    //怕特效生成太快,池不能超载
                    if (CanRecycle(ei))
                    {
                        Recycle(ei);
                    }
                    else
                    {
                        DestoryWithoutRecycle(ei);
                    }
                }
            }
        }

        /// <summary>
        /// Counts leaf transforms under g recursively, with a childless transform counting as one.
        /// Example: a root with two children, one of which holds three children, yields 1 + 3 = 4.
        /// </summary>
        private int FullCount(Transform g)
        {
            int lev = g.transform.childCount;
            int all = 0;
            if (lev == 0)
            {
                all += 1;
            }
            else if (lev > 0)
            {
                for (int i = 0; i < lev; i++)
                {
                    Transform childG = g.transform.GetChild(i);
                    all += FullCount(childG);
                }
            }
            return all;
        }

        /// <summary>
        /// Time of the last pool-cleanup pass in DestroyUnUsed; passes are more than
        /// deleteDeltaTime seconds apart.
        /// </summary>
        private float lastUpdatTime;
        private const float deleteDeltaTime = 1.5f;
        // 销毁长时间未使用的池
        private void DestroyUnUsed()
        {
            
            if (effectPoolContainerList == null)
            {
                return;
            }
            // Example: a pass at Time.time 2.0 sets lastUpdatTime to 2.0, so the next pass happens
            // on the first frame after 3.5.
            float des = Time.time - lastUpdatTime;
            if (des > deleteDeltaTime)
            {
                lastUpdatTime = Time.time;
            }
            else
            {
                return;
            }
            EffectPoolContainer eitem = null;
            // At most one pool, the first whose IsTimeup(-1) is true, is destroyed per pass, which
            // spreads removals over several passes.
            for (int i = 0; i < effectPoolContainerList.Count; i++)
            {
                EffectPoolContainer pType = effectPoolContainerList[i];
                if (pType.IsTimeup(-1))
                {
                    eitem = pType;
                    break;
                }
            }
            if (eitem != null)
            {
                string name = eitem.TypeName;
                DestroyPoolByType(name);
            }

           
        }

        /// <summary>
        /// Scratch list for ForceDestroyUnusedFX. Pools are collected first because
        /// DestroyPoolByType removes them from effectPoolContainerList, which must not shrink while
        /// it is walked by index.
        /// </summary>
        private List<EffectPoolContainer> toDeleteList = new List<EffectPoolContainer>();
        /// <summary>
        /// 销毁未使用的特效池
        /// </summary>
        public void ForceDestroyUnusedFX(float time)
        {
            
            if (effectPoolContainerList == null)
            {
                return;
            }
            for (int i = 0; i < effectPoolContainerList.Count; i++)
            {
                EffectPoolContainer ep = effectPoolContainerList[i];
                if (ep.IsTimeup(time))
                {
                    toDeleteList.Add(ep);
                }
            }
            if (toDeleteList != null && toDeleteList.Count > 0)
            {
                for (int i = 0; i < toDeleteList.Count; i++)
                {
                    EffectPoolContainer ep = toDeleteList[i];
                    string name = ep.TypeName;
                    DestroyPoolByType(name);
                }
            }
            toDeleteList.Clear();

           
        }


        /// <summary>
        /// 销毁指定名的特效池
        /// </summary>
        private void DestroyPoolByType(string poolName)
        {
            EffectPoolContainer ep = GetPoolContainerByName(poolName);
            if (ep != null)
            {
                // The container is told to destroy itself and then dropped from the list, so the
                // next request for this name starts a new pool.
                ep.Destroy();
                effectPoolContainerList.Remove(ep);
            }
        }

        /// <summary>
        /// 清理所有依赖
        /// </summary>
        private void ClearAllDependResource()
        {
        }


        /// <summary>
        /// 销毁函数
        /// </summary>
        public void Destroy()
        {
            // Running items are destroyed without recycling and pools emptied before both lists
            // are cleared. The lists stay allocated, so the proxy keeps working without another
            // Init.
            RemoveAllActiveGO();
            ClearAllPoolGO();

            activateEffectList.Clear();
            effectPoolContainerList.Clear();
        }
    }
}
