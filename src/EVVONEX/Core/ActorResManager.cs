/*
 * Builds actor GameObjects from a shared bone-and-animation set plus a combined skin, and caches
 * each resource so repeated requests reuse it. Callers queue combine and skin-change requests. On
 * each Update, every queued request is tried once: it is served from an ActorCombinedPool keyed by
 * type name and part names, or a new pool is built once both the bone set and the skin set report
 * ready. The same Update releases, at most once per second, one expired pool, one idle bone set
 * and one idle skin set that no pool references. Init must run before any other call, because the
 * lists it creates are used without null checks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace EVVONEX.Core{
public class ActorResManager  {
    #region singleton
    private static ActorResManager instance = null;
    /// <summary>
    /// Created lazily on first access; the instance keeps its lists until Destroy.
    /// </summary>
    public static ActorResManager Instance
    {
        get
        {
            if (null == instance)
            {
                instance = new ActorResManager();
            }
            return instance;
        }
    }
    #endregion

    /// <summary>
    /// These caches are searched linearly by key and the first matching entry wins, so each key is
    /// expected to appear once.
    /// </summary>
    List<BoneAndAniInActor> boneAndAniInActorList;    
    List<SkinInActor> skinInActorList;
    List<ActorCombinedPool> actorCombinedPoolList;

    Queue<ActorResRequest> combineActorRequestQueue;
    Queue<ActorChangeSkinRequest> changeskinRequestQueue;	
    /// <summary>
    /// UpdateRecycle does its work only when more than deltaTime seconds of Time.time have passed
    /// since lastUpdateTime.
    /// </summary>
    float lastUpdateTime = 0;
    float deltaTime = 1;
    #region mono
    public void Init()
    {
        EntityVODic.Init();
        boneAndAniInActorList = new List<BoneAndAniInActor>();
        skinInActorList = new List<SkinInActor>();
        actorCombinedPoolList = new List<ActorCombinedPool>();
        combineActorRequestQueue = new Queue<ActorResRequest>();
        changeskinRequestQueue = new Queue<ActorChangeSkinRequest>();
    } 

    /// <summary>
    /// Pools are force-destroyed and both request queues are nulled, so later CombineActorRequest
    /// and ChangeSkinRequest calls are silently ignored.
    /// </summary>
    public void Destroy()
    {
        DestroyBoneAndAniList();
        DestroySkinList();
        DestroyPool();
        combineActorRequestQueue = null;
        changeskinRequestQueue = null;
    }
    void DestroyBoneAndAniList()
    {
        if (null != boneAndAniInActorList)
        {
            for (int i = 0; i < boneAndAniInActorList.Count; i++)
            {
                BoneAndAniInActor item = boneAndAniInActorList[i];
                if (null != item)
                {
                    item.Destroy();
                }
            }
            boneAndAniInActorList = null;
        }
    }
    void DestroySkinList()
    {
        if (null != skinInActorList)
        {
            for (int i = 0; i < skinInActorList.Count; i++)
            {
                SkinInActor item = skinInActorList[i];
                if (null != item)
                {
                    item.Destroy();
                }
            }
            skinInActorList = null;
        }
    }
    void DestroyPool()
    {
        if (null != actorCombinedPoolList)
        {
            for (int i = 0; i < actorCombinedPoolList.Count; i++)
            {
                ActorCombinedPool item = actorCombinedPoolList[i];
                if (null != item)
                {
                    item.ForceDestroy();
                }
            }
            actorCombinedPoolList = null;
        }
    }


    #endregion

    #region interface for out
    /// <summary>
    /// This only queues the request; nothing is built until the next Update.
    /// </summary>
    public void CombineActorRequest(ActorResRequest rq)
    {
        if (null != combineActorRequestQueue)
        {
            combineActorRequestQueue.Enqueue(rq);
        }
    }
    public void ChangeSkinRequest(ActorChangeSkinRequest rq)
    {
        if (null != changeskinRequestQueue)
        {
            changeskinRequestQueue.Enqueue(rq);
        }
    }

    /// <summary>
    /// Returns the GameObject to the pool for its type and parts, and creates that pool from the
    /// cached bone and skin sets when none exists yet.
    /// </summary>
    public void RecycleActor(ActorEntityRecycleRequest recycleRequest)
    {
        if (null == actorCombinedPoolList)
        {
            return;
        }
        ActorCombinedPool target = FindActorCombinedInPool(recycleRequest);
        if (null == target)
        {
            string bonename = recycleRequest.typeName;
            string[] skinname = recycleRequest.partName;
            BoneAndAniInActor baai = FindBoneAndAniInActor(bonename);
            SkinInActor sia = FindSkinInActorInActor(skinname);
            target = CreateActorCombiner(baai, sia);
        }
        if (null != target)
        {
            target.RecycleGO(recycleRequest.innerGO);
        }
    }




    #endregion
    
    #region update
    public void Update()
    {
        UpdateCombineRequest();        
        UpdateChangeSkin();        
        UpdateRecycle();        
    }
    
    /// <summary>
    /// Succeeds whenever a pool for the request's type and parts exists. An instance is taken from
    /// the pool and handed over only while a callback is still set, and clearing the callback
    /// afterwards keeps the same request from being served twice.
    /// </summary>
    bool TryGetGoFromPool(ActorResRequest aq)
    {
        ActorCombinedPool target = FindActorCombinedInPool(aq);
        if (null != target)
        {
            // get one
            if (null != aq.allskinsFinishCallback)
            {
                GameObject ins = target.GetGOFromPool();
                aq.allskinsFinishCallback(target.Name, ins);
                aq.allskinsFinishCallback = null;
            }
            return true;
        }
        return false;
    }
    bool TryCombineANewOne(ActorResRequest aq)
    {
        int state = 0;//one bit for bone, one bit for skin
        string type = aq.typeName;
        string[] partNames = aq.partName;

        BoneAndAniInActor baai = FindBoneAndAniInActor(type);
        if (null != baai)
        {
            if (baai.IsReady)
            {
                state += 1;
            }
        }
        else
        {
            // A new bone set starts loading in its constructor, so state stays 0 and the request
            // is retried on a later Update.
            baai = CreateNewBoneAndAni(type);
        }

        SkinInActor sia = null;
        // The skin set is looked up or created only after the bone set is ready, so skin loading
        // for a new type starts on a later Update. For example, a ready bone and a ready skin give
        // state 1 + 2 = 3.
        if (state ==1) // if bone state is ready 
        {
            sia = FindSkinInActorInActor(partNames);
            if (null != sia)
            {
                if (sia.IsReady)
                {
                    state += 2;
                }
            }
            else
            {
                // Creating the skin set only starts its part loads, so it cannot be ready yet and
                // state stays 1.
                sia = CreateSkinInActor(partNames);
            }
        }

        if (state == 3)
        {
            // With both halves ready, a new pool is created and its first combined instance goes
            // straight to the callback.
            GameObject ins = CreateNewAndAddToPool(baai, sia);
            aq.allskinsFinishCallback(aq.typeName, ins);
            aq.allskinsFinishCallback = null;
            return true;
        }
        return false;
    }
    GameObject CreateNewAndAddToPool(BoneAndAniInActor baai, SkinInActor sia)
    {
        ActorCombinedPool aci = CreateActorCombiner(baai, sia);
        GameObject instantiateOne = aci.CombineFirstOne();
        return instantiateOne;
    }
    


    void UpdateCombineRequest()
    {
        if (null == combineActorRequestQueue)
        {
            return;
        }
        // The count is taken before the loop, so requests re-enqueued during this pass are not
        // processed again until the next Update.
        int orgCount = combineActorRequestQueue.Count;        
        for (int i = 0; i < orgCount; i++)
        {
            ActorResRequest aq = combineActorRequestQueue.Dequeue();
            bool isGetFromPool = TryGetGoFromPool(aq);
            if (  isGetFromPool ==false ){            
                isGetFromPool  =TryCombineANewOne(aq);
            }
            // IsInTime decides whether an unfinished request is kept; kept requests go to the back
            // of the queue.
            if (false == isGetFromPool && aq.IsInTime())
            {
                combineActorRequestQueue.Enqueue(aq);
            }
        }
    }

    void UpdateChangeSkin()
    {
        if (null == changeskinRequestQueue)
        {
            return;
        }
        // apply to target

        int orgCount = changeskinRequestQueue.Count;        
        for (int i = 0; i < orgCount; i++)
        {
            ActorChangeSkinRequest aq = changeskinRequestQueue.Dequeue();
            GameObject target = aq.innerGO;
            // Requests whose target is null or already destroyed are dropped without a callback.
            if (target == null)
            {
                continue;
            }
            bool isChangeSkin = ApplySkinToExistBone(aq);
            if (false == isChangeSkin && aq.IsInTime())
            {
                changeskinRequestQueue.Enqueue(aq);
            }
        }
    }

    /// <summary>
    /// Returns true only when the new skin was applied and a callback was present and invoked. Any
    /// other outcome returns false, which leaves the request queued in UpdateChangeSkin.
    /// </summary>
    bool ApplySkinToExistBone(ActorChangeSkinRequest aq)
    {
        SkinInActor dstSkin = FindSkinInActorInActor(aq.partName);
        SkinInActor oldSkin = FindSkinInActorInActor(aq.orgPartName);
        if (null == dstSkin)
        {
            // Creating a missing destination skin set only starts its load; the skin is applied on
            // a later attempt, once it is ready.
            dstSkin = CreateSkinInActor(aq.partName);
        }
        if (null != dstSkin && dstSkin.IsReady)
        {
            GameObject target = aq.innerGO;
            bool isApplied = dstSkin.ApplySkinWithBone(target);
            if (isApplied == false)
            {
                return false;
            }            
            // The previous skin set loses one instance count, so it can become idle and be
            // released by UpdateRecycle.
            if (null != oldSkin)
            {
                oldSkin.OnDestroyGO();
            }

            // The destination pool is found or created from the cached bone set, so a pool exists
            // for the GameObject's new type-and-parts key.
            ActorCombinedPool actPoolDst = FindActorCombinedInPool(aq.typeName, aq.partName);
            if (null == actPoolDst)
            {
                BoneAndAniInActor baai = FindBoneAndAniInActor(aq.typeName);
                actPoolDst = CreateActorCombiner(baai, dstSkin);
            }
            if (null != actPoolDst)
            {
                actPoolDst.OnGoChangeSkin(false);
            }

            // find old
            ActorCombinedPool actPoolOld = FindActorCombinedInPool(aq.typeName, aq.orgPartName);
            if (null != actPoolOld)
            {
                actPoolOld.OnGoChangeSkin(true);
            }

            //callback
            if (null != aq.allskinsFinishCallback)
            {
                aq.allskinsFinishCallback(aq.typeName, target);
                aq.allskinsFinishCallback = null;
                return true;
            }
        }

        return false;
    }
    void UpdateRecycle()
    {

        // run each deltaTime
        float nowTime = UnityEngine.Time.time;
        // This is the throttle. With deltaTime 1 and lastUpdateTime 0, calls at Time.time 0.5 and
        // 1.0 return early, while a call at 1.2 proceeds and resets the timer.
        if (nowTime - lastUpdateTime > deltaTime)
        {
            lastUpdateTime = UnityEngine.Time.time;
        }
        else
        {
            return;
        }
        if (null != actorCombinedPoolList)
        {
            ActorCombinedPool outOfTimePool = null;
            // At most one expired pool is destroyed per pass; any others wait for later passes.
            for (int i = 0; i < actorCombinedPoolList.Count; i++)
            {
                ActorCombinedPool item = actorCombinedPoolList[i];
                if (null != item && item.IsClearPoolTimeup())
                {
                    outOfTimePool = item;
                    break;
                }
            }
            if (null != outOfTimePool)
            {
                outOfTimePool.Destroy();
                actorCombinedPoolList.Remove(outOfTimePool);
                outOfTimePool = null;
            }
        }
        if (null != boneAndAniInActorList)
        {
            BoneAndAniInActor outOfTimeBone = null;
            for (int i = 0; i < boneAndAniInActorList.Count; i++)
            {
                BoneAndAniInActor item = boneAndAniInActorList[i];
                // A bone set is released only when it is loaded, has no live instances and is held
                // by no pool. Pools are cleaned first, so a pool removed just above no longer
                // counts as a reference in this same pass.
                if (null != item && item.IsNeedDestroy()
                    && IsBoneRefByPool(item) == false)
                {
                    outOfTimeBone = item;
                    break;
                }
            }

            if (null != outOfTimeBone)
            {
                boneAndAniInActorList.Remove(outOfTimeBone);
                outOfTimeBone.Destroy();
                outOfTimeBone = null;
            }
        }
        
        if (null != skinInActorList)
        {
            SkinInActor outOfTimeSkin = null;
            for (int i = 0; i < skinInActorList.Count; i++)
            {
                SkinInActor item = skinInActorList[i];
                // Skin sets follow the same rule as bone sets, with at most one released per pass.
                if (null != item && item.IsNeedDestroy()
                    && IsSkinRefByPool(item) == false)
                {
                    outOfTimeSkin = item;
                    break;
                }
            }
            if (null != outOfTimeSkin)
            {
                skinInActorList.Remove(outOfTimeSkin);
                outOfTimeSkin.Destroy();
                outOfTimeSkin = null;
            }
        }

    }
    public void ForceRemoveActorRes(float passTime)
    {

    }
    #endregion

    #region find res  
    /// <summary>
    /// Matches by an exact, case-sensitive comparison of type names.
    /// </summary>
    BoneAndAniInActor FindBoneAndAniInActor(string typeName)
    {
        for (int i = 0; i < boneAndAniInActorList.Count; i++)
        {
            BoneAndAniInActor item = boneAndAniInActorList[i];
            if (null != item && item.IsThis(typeName))
            {
                return item; ;
            }
        }
        return null;
    }
    BoneAndAniInActor CreateNewBoneAndAni(string boneName)
    {
        BoneAndAniInActor baai = new BoneAndAniInActor(boneName);
        boneAndAniInActorList.Add(baai);
        return baai;
    }
    /// <summary>
    /// Matching is delegated to SkinInActor.IsThis, which ignores part order.
    /// </summary>
    SkinInActor FindSkinInActorInActor(string[] partsName)
    {
        for (int i = 0; i < skinInActorList.Count; i++)
        {
            SkinInActor item = skinInActorList[i];
            if (null != item && item.IsThis(partsName))
            {
                {
                    return item;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// A bone set counts as referenced as long as any pool in the list holds it.
    /// </summary>
    bool IsBoneRefByPool(BoneAndAniInActor baai)
    {
        for (int i = 0; i < actorCombinedPoolList.Count; i++)
        {
            ActorCombinedPool acp = actorCombinedPoolList[i];
            if (null != acp)
            {
                if (acp.GotBoneAndAni(baai))
                {
                    return true;
                }
            }
        }
        return false;
    }
    bool IsSkinRefByPool(SkinInActor sia)
    {
        for (int i = 0; i < actorCombinedPoolList.Count; i++)
        {
            ActorCombinedPool acp = actorCombinedPoolList[i];
            if (null != acp)
            {
                if (acp.GotTheSkin(sia))
                {
                    return true;
                }
            }
        }
        return false;
    }
    SkinInActor CreateSkinInActor(string[] partsNames)
    {
        SkinInActor sia = new SkinInActor(partsNames);
        skinInActorList.Add(sia);
        return sia;
    }

    /// <summary>
    /// All three overloads return the first pool whose IsThisOne accepts the given type name and
    /// part names.
    /// </summary>
    ActorCombinedPool FindActorCombinedInPool(ActorResRequest arq)
    {
        for (int i = 0; i < actorCombinedPoolList.Count; i++)
        {
            ActorCombinedPool item = actorCombinedPoolList[i];
            if (null != item && item.IsThisOne(arq.typeName, arq.partName))
            {
                return item;
            }
        }
        return null;
    }
    ActorCombinedPool FindActorCombinedInPool(ActorEntityRecycleRequest arq)
    {
        for (int i = 0; i < actorCombinedPoolList.Count; i++)
        {
            ActorCombinedPool item = actorCombinedPoolList[i];
            if (null != item && item.IsThisOne(arq.typeName, arq.partName))
            {
                return item;
            }
        }
        return null;
    }
    ActorCombinedPool FindActorCombinedInPool(string typeName, string[] partName)
    {
        for (int i = 0; i < actorCombinedPoolList.Count; i++)
        {
            ActorCombinedPool item = actorCombinedPoolList[i];
            if (null != item && item.IsThisOne(typeName, partName))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// The new pool is registered immediately, so later finds and the reference checks in
    /// UpdateRecycle see it.
    /// </summary>
    ActorCombinedPool CreateActorCombiner(BoneAndAniInActor baia, SkinInActor sia)
    {
        ActorCombinedPool acp = new ActorCombinedPool(baia, sia);
        actorCombinedPoolList.Add(acp);
        return acp;
    }
    #endregion
}
}
