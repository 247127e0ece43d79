/*
 * Pools and animates floating combat numbers. ShowFlyNum queues requests per EFlyNumType while
 * running. Each Update drains every queue and places each request on a pooled or newly created
 * FlyNumComp under a shared root. It then advances live numbers and returns finished ones to a
 * per-type pool capped at maxPoolNum, disposing of the surplus. Init must run before OnEnter,
 * which creates the request queues. OnExit stops intake, pools live numbers and replaces the
 * queues with empty slots until the next OnEnter. HUDManager drives these calls and also switches
 * OnExit/OnEnter around full-screen UI.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.UI
{
    /// <summary>
    /// 管理飘血数字相关
    /// </summary>
    public class FlynumManager
    {
        //静态单例
        static FlynumManager instance;
        public static FlynumManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FlynumManager();
                }
                return instance;
            }
        }

        public FlynumManager()
        {
        }

        #region data
        List<FlyNumComp> numInSceneList;//正在飘的数字
        List<FlyNumComp> toDelete;//帧末需要删除的
        /// <summary>
        /// Indexed by (int)EFlyNumType; each queue holds hidden components ready for reuse.
        /// </summary>
        Queue<FlyNumComp>[] flyNumQueuePool = null;//每种类型的对象池
        /// <summary>
        /// One request queue per type. The slots are null after Init and after OnExit until OnEnter
        /// fills them, and UpdateToCreate skips null slots.
        /// </summary>
        Queue<EVVONEX.Core.FlyNumRequest>[] requestArray = null;//飘数字请求队列

        //对象池最大容量,每种类型有一个对象池
        const int maxPoolNum = 10;
        public bool isRunning = false;
        GameObject flyNumRoot = null;

        float lastUpateTime = 0f;
        float deltaTime = 0.5f;
        #endregion

        /// <summary>
        /// Created lazily under UIRoot, and created again if the GameObject was destroyed, because
        /// Unity's null comparison treats destroyed objects as null.
        /// </summary>
        GameObject FlyNumRoot
        {
            get
            {
                if (flyNumRoot == null)
                {
                    flyNumRoot = new GameObject("HUD_FlyNumRoot");
                    flyNumRoot.transform.SetParent(UIRoot.Instance.transform);
                }
                return flyNumRoot;
            }
        }

        /// <summary>
        /// Allocates the live list, the pools and an array of null request slots; it must precede
        /// OnEnter, which writes into that array.
        /// </summary>
        public void Init()
        {
            isRunning = false;
            numInSceneList = new List<FlyNumComp>();
            toDelete = new List<FlyNumComp>();

            int num = (int)EVVONEX.Core.EFlyNumType.Max;
            flyNumQueuePool = new Queue<FlyNumComp>[num];
            for (int i = 0; i < num; i++)
            {
                Queue<FlyNumComp> q = new Queue<FlyNumComp>();
                flyNumQueuePool[i] = q;
            }
            requestArray = new Queue<EVVONEX.Core.FlyNumRequest>[num];
        }

        /// <summary>
        /// Replaces every request queue with a new empty one, dropping anything still queued.
        /// </summary>
        public void OnEnter()
        {
            isRunning = true;
            int num = (int)EVVONEX.Core.EFlyNumType.Max;
            for (int i = 0; i < num; i++)
            {
                Queue<EVVONEX.Core.FlyNumRequest> q = new Queue<EVVONEX.Core.FlyNumRequest>();
                requestArray[i] = q;
            }
        }

        /// <summary>
        /// 飘字请求
        /// </summary>
        public void ShowFlyNum(EVVONEX.Core.FlyNumRequest fnr)
        {
            // Requests made while stopped are dropped, not deferred.
            if (!isRunning)
            {
                return;
            }
            // The type is used directly as an array index, so it must lie in [0, EFlyNumType.Max).
            int type = (int)fnr.flyNumType;
            requestArray[type].Enqueue(fnr);
        }

        #region 刷新飘字
        /// <summary>
        /// 在virtual的LateUpdate之前更新
        /// </summary>
        public void Update()
        {
            // New requests become live numbers first, so they are advanced in this same frame.
            UpdateToCreate();

            toDelete.Clear();

            int numInSceneCount = numInSceneList.Count;
            // With 50 or more live numbers, initialized ones are advanced on alternate frames by
            // index parity. For example, with 60 numbers on frame 101, numFrame is 1 and indices
            // 1, 3, …, 59 run. Uninitialized ones run only once TimeLastEnough reports true.
            int numFrame = UnityEngine.Time.frameCount % 2;
            for (int i = 0; i < numInSceneCount; i++)
            {
                FlyNumComp fun = numInSceneList[i];
                if (numInSceneCount < 50 || (fun.IsInited() && numFrame == i % 2 || !fun.IsInited() && fun.TimeLastEnough()))
                {
                    // This local shadows the field; a false return from OnLateProcess marks the
                    // number as finished.
                    bool isRunning = fun.OnLateProcess();
                    if (!isRunning)
                    {
                        toDelete.Add(fun);
                    }
                }
            }

            //回收
            for (int i = 0; i < toDelete.Count; i++)
            {
                // Removal is deferred to this second loop so the indices used above are not
                // shifted during iteration.
                FlyNumComp fun1 = toDelete[i];
                int type = (int)fun1.flyNumType;
                Queue<FlyNumComp> q = flyNumQueuePool[type];
                // At most maxPoolNum (10) hidden components are kept per type; beyond that a
                // finished number is recycled instead of pooled.
                if (q.Count < maxPoolNum)
                {
                    fun1.Hide();
                    q.Enqueue(fun1);
                }
                else
                {
                    fun1.OnRecycle();
                }

                numInSceneList.Remove(fun1);
            }
        }

        /// <summary>
        /// 从飘字请求队列中逐个取出并飘字
        /// </summary>
        void UpdateToCreate()
        {
            // Every queue is emptied completely each frame, so there is no per-frame limit on how
            // many numbers appear.
            for (int i = 0; i < requestArray.Length; i++)
            {
                Queue<EVVONEX.Core.FlyNumRequest> q = requestArray[i];
                if (q == null)
                    continue;
                while (q.Count > 0)
                {
                    EVVONEX.Core.FlyNumRequest fnr = q.Peek();
                    q.Dequeue();
                    RealCreateGO(fnr);
                }
            }
        }
        #endregion

        /// <summary>
        /// 创建一个数字显示，优先用池里的，没有则创建
        /// 根据类型创建不同样式数字
        /// </summary>
        void RealCreateGO(EVVONEX.Core.FlyNumRequest fnr)
        {
            int downType = (int)fnr.flyNumType;
            EVVONEX.Core.Actor actor = fnr.actor;
            // An off-screen request is consumed and discarded, not retried later.
            if (!actor.IsOverHeadInsideScreen(1f))//在屏幕外不显示飘血
            {
                return;
            }
            Queue<FlyNumComp> flyNumQueue = flyNumQueuePool[downType];
            FlyNumComp fnc = null;
            if (flyNumQueue.Count > 0)
            {
                fnc = flyNumQueue.Dequeue();
                // A pooled component is reused by showing it again with the new value, damage type
                // and direction.
                fnc.Show(actor, fnr.num, fnr.damageType, fnr.dir);
            }
            else
            {
                fnc = CreateNewGO(actor, fnr.flyNumType, fnr.damageType, fnr.num, fnr.dir);
            }

            // CreateNewGO returns null for types other than the three damage kinds, and such
            // requests leave nothing in the scene.
            if (fnc != null)
            {
                // Parenting runs for pooled and new components alike, since pooled ones may come
                // from an earlier root.
                fnc.SetParent(FlyNumRoot);
                numInSceneList.Add(fnc);
            }
        }

        /// <summary>
        /// 根据类型创建不同样式数字
        /// </summary>
        FlyNumComp CreateNewGO(EVVONEX.Core.Actor actor, EVVONEX.Core.EFlyNumType flyNumType, EVVONEX.Core.EHurtType damageType, int num, Vector3 startDir)
        {
            switch (flyNumType)
            {
                case EVVONEX.Core.EFlyNumType.DamageCast:
                    CastDamageFlyNumComp dufnc_cast = new CastDamageFlyNumComp();
                    dufnc_cast.Show(actor, num, damageType, startDir);
                    return dufnc_cast;
                case EVVONEX.Core.EFlyNumType.DamageReceive:
                    ReceiveDamageFlyNumComp dufnc_receive = new ReceiveDamageFlyNumComp();
                    dufnc_receive.Show(actor, num, damageType, startDir);
                    return dufnc_receive;
                case EVVONEX.Core.EFlyNumType.DamageFollowerCast:
                    CastFollowerDamageFlyNumComp dufnc_follower = new CastFollowerDamageFlyNumComp();
                    dufnc_follower.Show(actor, num, damageType, startDir);
                    return dufnc_follower;
                default:
                    break;
            }
            return null;
        }

        #region 退出场景Destroy
        public void OnExit()
        {
            // Live numbers go back to their pools under the same cap as in Update, and the live
            // list is emptied.
            isRunning = false;
            if (numInSceneList != null && numInSceneList.Count > 0)
            {
                for (int i = 0; i < numInSceneList.Count; i++)
                {
                    FlyNumComp fnc = numInSceneList[i];
                    int type = (int)fnc.flyNumType;
                    Queue<FlyNumComp> flyNumQueue = flyNumQueuePool[type];
                    if (flyNumQueue.Count < maxPoolNum)
                    {
                        fnc.Hide();
                        flyNumQueue.Enqueue(fnc);
                    }
                    else
                    {
                        fnc.OnRecycle();
                    }
                }
                numInSceneList.Clear();
            }
            int num = (int)EVVONEX.Core.EFlyNumType.Max;
            if (requestArray != null)
                for (int i = 0; i < num; i++)
                {
                    Queue<EVVONEX.Core.FlyNumRequest> q = requestArray[i];
                    if (q != null)
                        q.Clear();
                }
            // The fresh array holds only null slots, so nothing can be queued until OnEnter fills
            // it, and UpdateToCreate skips the nulls.
            requestArray = new Queue<EVVONEX.Core.FlyNumRequest>[num];
        }

        /// <summary>
        /// Destroys only pooled components; live ones must first be pooled or recycled by OnExit,
        /// which HUDManager.Destroy calls beforehand.
        /// </summary>
        public void OnDestroy()
        {
            if (flyNumQueuePool != null)
            {
                int num = (int)EVVONEX.Core.EFlyNumType.Max;
                for (int i = 0; i < num; i++)
                {
                    Queue<FlyNumComp> q = flyNumQueuePool[i];
                    if (q == null)
                        continue;
                    while (q.Count > 0)
                    {
                        FlyNumComp fnc = q.Dequeue();
                        fnc.OnDestroy();
                    }
                }
            }
        }
        #endregion
    }
}
