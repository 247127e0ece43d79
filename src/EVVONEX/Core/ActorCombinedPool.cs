/*
 * Pools inactive actor GameObjects built from one bone-and-animation source and one skin set. The
 * first object is built by instantiating the bone and applying the skin. Later objects are clones
 * of an object already in the queue. At most three idle objects are queued and extras are
 * destroyed. entityInUsedCount counts objects handed out; when it reaches zero the current time is
 * recorded, and IsClearPoolTimeup reports once Config.ActorInPoolClearTime has passed. The bone
 * and skin holders are told about every instantiate and destroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace EVVONEX.Core
{

    /// <summary>
    /// 合并池 负责合并Bone和Skin
    /// 对外表现为Bonename 
    /// 一组结合体
    /// 1个Bonename 和 n 个 skin
    /// </summary>
    public class ActorCombinedPool
    {
        public enum EActorResPrepare
        {
            RootReady,
            SkinReady,
            MaxNum,
        }
        /// <summary>
        /// Idle objects beyond this count are destroyed in RecycleGO instead of being queued.
        /// </summary>
        private const int maxActorInPoolCount = 3;
        private string typeName;
        public string[] partNames;
        private BoneAndAniInActor boneAndAniInActor;
        private SkinInActor skinInActor;

        private EDownloadState currentDownloadState;
        private GameObject abRootDetail;
        private Queue<GameObject> actorPool;
        private LogicLayer logicLayer;
        private int entityInUsedCount;
        /// <summary>
        /// Zero means objects are in use, or the pool has not yet gone idle.
        /// </summary>
        private float entityNoUsedStartTime;

        public ActorCombinedPool(BoneAndAniInActor boneAndAniInActor, SkinInActor skinInActor)
        {
            entityInUsedCount = 0;
            actorPool = new Queue<GameObject>();
            logicLayer = new LogicLayer((int)EActorResPrepare.MaxNum);
            this.boneAndAniInActor = boneAndAniInActor;
            this.skinInActor = skinInActor;
            typeName = boneAndAniInActor.TypeName;
            partNames = skinInActor.PartsName;
            currentDownloadState = EDownloadState.wait;
        }

        public int PoolCount
        {
            get { return actorPool.Count; }
        }

        public string Name
        {
            get
            {
                return typeName;
            }
        }

        public bool GotTheSkin(SkinInActor skinInActor)
        {
            if (this.skinInActor == skinInActor)
            {
                return true;
            }
            return false;
        }

        public bool GotBoneAndAni(BoneAndAniInActor boneAndAniInActor)
        {
            if (this.boneAndAniInActor == boneAndAniInActor)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example on an empty pool: CombineFirstOne builds A and queues its clone B, then A is
        /// recycled, giving queue [B, A]. B is dequeued and A stays behind. On the next call the
        /// count is 1, so A is cloned first. At least one object is always left queued as the
        /// template to clone.
        /// </summary>
        public GameObject GetGOFromPool()
        {

            GameObject go = null;
            if (actorPool.Count == 0)
            {
                RecycleGO(CombineFirstOne());
            }

            if (actorPool.Count == 1)
            {
                GameObject firstGO = actorPool.Peek();
                InsGoAndFillToPool(firstGO);
            }

            if (actorPool.Count > 1)
            {
                go = actorPool.Dequeue();
                go.SetActive(true);
            }
            // RecycleGO may have stamped an idle time while the pool was being filled. Resetting
            // it here keeps the pool from timing out while an object is out.
            entityNoUsedStartTime = 0;
            entityInUsedCount++;
            return go;
        }

        /// <summary>
        /// True means an object left this pool's bone and skin combination in a skin change. False
        /// means it joined.
        /// </summary>
        public void OnGoChangeSkin(bool isthisOrgOne)
        {
            if (isthisOrgOne)
            {
                entityInUsedCount--;
                CheckIfAllClear();
            }
            else
            {
                entityInUsedCount++;
            }

        }

        private GameObject InsGo(GameObject insGO)
        {
            GameObject ins = UnityEngine.Object.Instantiate(insGO);
            int namelength = ins.name.Length;
            // Unity appends "(Clone)", seven characters, to an instantiated object's name. This
            // strips it back to the source name.
            ins.name = ins.name.Substring(0, namelength - 7);
            boneAndAniInActor.OnInstatiateGO();
            skinInActor.OnInstatiateGO();
            return ins;
        }

        public void RecycleGO(GameObject g)
        {
            // The object is parented to nothing while it waits in the queue.
            if (actorPool.Count < maxActorInPoolCount)
            {
                g.SetActive(false);
                g.transform.SetParent(null);
                if (g == null)
                {
                    CustomDebug.Log.Invoke("g==null");
                }
                actorPool.Enqueue(g);
            }
            else
            {
                DestroyGo(g);
            }
            // The count drops whether the object was queued or destroyed.
            entityInUsedCount--;
            CheckIfAllClear();
        }

        private void CheckIfAllClear()
        {
            if (entityInUsedCount == 0)
            {
                entityNoUsedStartTime = UnityEngine.Time.time;
            }
        }

        /// <summary>
        /// The count is raised for the object returned to the caller. The fill step raises it
        /// briefly for the clone, and recycling that clone lowers it again.
        /// </summary>
        public GameObject CombineFirstOne()
        {
            GameObject new1 = boneAndAniInActor.InstantiateGO();
            bool appled = skinInActor.ApplySkinWithBone(new1);
            if (!appled)
            {
                CustomDebug.Log.Invoke("#####################合并有误");
            }
            entityInUsedCount++;
            InsGoAndFillToPool(new1);
            return new1;
        }

        public bool IsClearPoolTimeup()
        {
            if (entityNoUsedStartTime == 0)
            {
                return false;
            }

            if (UnityEngine.Time.time - entityNoUsedStartTime > Config.ActorInPoolClearTime)
            {
                return true;
            }
            return false;
        }

        private void ClearPool()
        {
            while (actorPool.Count > 0)
            {
                GameObject go = actorPool.Dequeue();
                DestroyGo(go);
            }
        }

        private void DestroyGo(GameObject go)
        {
            if (go != null)
            {
                UnityEngine.Object.Destroy(go);
                boneAndAniInActor.OnDestroyGO();
                skinInActor.OnDestroyGO();
            }
        }

        private void InsGoAndFillToPool(GameObject insGO)
        {
            GameObject go1 = InsGo(insGO);
            entityInUsedCount++;
            RecycleGO(go1);
        }

        /// <summary>
        /// Matches by type name and by part names as a set, ignoring order. Each requested name
        /// only needs to appear somewhere in partNames, so {"a","a"} matches {"a","b"}. Null
        /// matches only null.
        /// </summary>
        public bool IsThisOne(string tName, string[] pNames)
        {
            if (!string.Equals(tName, typeName))
            {
                return false;
            }

            if ((pNames == null) != (partNames == null))
            {
                return false;
            }
            if (pNames == null)
            {
                return true;
            }
            if (pNames.Length != partNames.Length)
            {
                return false;
            }
            for (int i = 0; i < pNames.Length; ++i)
            {
                string iOne = pNames[i];
                bool theOne = false;
                for (int j = 0; j < partNames.Length; ++j)
                {
                    string jOne = partNames[j];
                    if (string.Equals(jOne, iOne))
                    {
                        theOne = true;
                        break;
                    }
                }
                if (!theOne)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The queue is set to null after it is emptied. ForceDestroy empties it and keeps it
        /// usable.
        /// </summary>
        public void Destroy()
        {
            ClearPool();
            actorPool = null;
        }

        public void ForceDestroy()
        {
            while (actorPool.Count > 0)
            {
                GameObject go = actorPool.Dequeue();
                DestroyGo(go);
            }
        }
    }
}
