/*
 * Keeps one overhead HUD state per actor, and creates or releases the actual HUD component as the
 * actor enters or leaves the screen. ShowHUDName registers an actor and shows it at once if it is
 * visible. Each Update while running re-checks visibility when more than 0.2 seconds have passed.
 * It then positions shown HUDs every frame and updates the fly-number, blood and screen-text
 * managers. Init, OnEnter, OnExit and Destroy forward the lifecycle to those managers and to the
 * warning-text manager. ChangeWorldPosToScreenPos maps world points into UI camera screen space
 * for the HUD code.
 */
using System.Collections.Generic;
using UnityEngine;

using EVVONEX.Core;

//HUDManager管理HUD的状态，Show、Recycle
//HUDUIComp是状态自身管理
namespace EVVONEX.UI
{
    /// <summary>
    /// Per-actor record; isShow says whether overHeadHUDEntity holds a live component. OnHide keeps
    /// the actor so the entry can be shown again, while OnDestroy also clears the actor.
    /// </summary>
    public class ActorHUDState
    {
        public Actor actor;
        public EHUDType hudType;
        public bool isShow;
        public OverHeadHUDEntity overHeadHUDEntity;

        public ActorHUDState(Actor act, EHUDType hType)
        {
            actor = act;
            isShow = false;
            hudType = hType;
        }

        /// <summary>
        /// Called every frame from UpdatePos; only shown entries advance.
        /// </summary>
        public void LateUpdatePos()
        {
            if (isShow && overHeadHUDEntity != null)
            {
                overHeadHUDEntity.hudUI.OnLateProcess();
            }
        }

        public void ResetShow()
        {
            if (overHeadHUDEntity != null)
            {
                HUDUIComp uicomp = overHeadHUDEntity.hudUI;
                if (uicomp != null)
                    uicomp.ResetShow(actor);
            }
        }

        /// <summary>
        /// Returns the entity so the caller can recycle its component; the entity reference itself
        /// stays set on this state.
        /// </summary>
        public OverHeadHUDEntity OnDestroy()
        {
            actor = null;
            isShow = false;
            return overHeadHUDEntity;
        }

        public OverHeadHUDEntity OnHide()
        {
            isShow = false;
            return overHeadHUDEntity;
        }
    }

    /// <summary>
    /// 管理所有show在各Actor头顶的血量
    /// </summary>
    public class HUDManager
    {
        //静态单例
        static HUDManager instance;
        public static HUDManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new HUDManager();
                }
                return instance;
            }
        }

        public HUDManager()
        {
        }

        GameObject playerHUDRoot = null;

        /// <summary>
        /// Searched linearly by actor reference; AddToStateList keeps at most one entry per actor.
        /// </summary>
        List<ActorHUDState> hudStateList;

        //对象池最大容量,每种类型有一个对象池
        const int poolMaxCount = 10;
        /// <summary>
        /// Minimum interval, in Time.time seconds, between visibility checks.
        /// </summary>
        const float updateDT = 0.2f;
        float lastUpdateTime;
        bool isRunning = false;

        GameObject PlayerHUDRoot
        {
            get
            {
                if (playerHUDRoot == null)
                {
                    playerHUDRoot = new GameObject("HUD_HUDRoot");
                    playerHUDRoot.transform.SetParent(UIRoot.Instance.transform);
                }
                return playerHUDRoot;
            }
        }

        #region 生命周期
        /// <summary>
        /// Sub-managers are initialized here and must be initialized before OnEnter.
        /// </summary>
        public void Init()
        {
            hudStateList = new List<ActorHUDState>();

            int num = (int)EHUDType.Max;
            FlynumManager.Instance.Init();
            BloodUIManager.Instance.Init();
            ScreenTextManager.Instance.Init();
            WarningTextManager.Instance.Init();
        }

        public void OnEnter()
        {
            // While false, Update skips everything except the warning-text manager.
            isRunning = true;//HUD Manager开始工作
            FlynumManager.Instance.OnEnter();
            BloodUIManager.Instance.OnEnter();
            ScreenTextManager.Instance.OnEnter();
            WarningTextManager.Instance.OnEnter();
        }

        //退出场景事件
        public void OnExit()
        {
            if (hudStateList != null && hudStateList.Count > 0)
            {
                // Every entry is detached and its component recycled before the list is cleared;
                // the sub-managers exit afterwards.
                for (int i = 0; i < hudStateList.Count; i++)
                {
                    ActorHUDState uicomp = hudStateList[i];
                    OverHeadHUDEntity overHeadHUDEntity = uicomp.OnDestroy();
                    RecycleUIComp(overHeadHUDEntity);
                }
            }
            if (hudStateList != null)
                hudStateList.Clear();
            FlynumManager.Instance.OnExit();
            BloodUIManager.Instance.OnExit();
            ScreenTextManager.Instance.OnExit();
            WarningTextManager.Instance.OnExit();
            isRunning = false;//HUD Manager停止工作
        }

        public void DoWhenFullScreenUIClose()
        {
            // Full-screen UI pauses only this manager and the fly numbers, whose queued and live
            // numbers are cleared. The blood and screen-text managers are not exited, though their
            // Update is also skipped while isRunning is false.
            FlynumManager.Instance.OnEnter();
            isRunning = true;
        }

        public void DoWhenFullScreenUIOpen()
        {
            FlynumManager.Instance.OnExit();
            isRunning = false;
        }

        public void Update()
        {
            // Runs before the isRunning check, so warning texts keep updating while the manager is
            // stopped.
            WarningTextManager.Instance.Update();
            if (!isRunning)
            {
                return;
            }
            // For example, if the last check was at 10.0, the next one runs on the first frame
            // after 10.2.
            if (Time.time - lastUpdateTime > updateDT)
            {
                lastUpdateTime = Time.time;
                CheckToShowOrRecycle();
            }
            // Positions are updated every frame, after any show or hide from the visibility check.
            UpdatePos();
            FlynumManager.Instance.Update();
            BloodUIManager.Instance.Update();
            ScreenTextManager.Instance.Update();
        }

        //销毁事件
        public void Destroy()
        {
            // OnExit runs first so live fly numbers are pooled before FlynumManager destroys the
            // pools.
            OnExit();
            FlynumManager.Instance.OnDestroy();
            BloodUIManager.Instance.OnDestroy();
            ScreenTextManager.Instance.OnDestroy();
            WarningTextManager.Instance.OnDestroy();
        }
        #endregion

        //Main Camera在LateUpdate中更新了位置，Hud更新位置要放在后一级里
        void UpdatePos()
        {
            for (int i = 0; i < hudStateList.Count; i++)
            {
                ActorHUDState ahs = hudStateList[i];
                ahs.LateUpdatePos();
            }
        }

        //查看是否需要Show和Recycle
        void CheckToShowOrRecycle()
        {
            for (int i = 0; i < hudStateList.Count; i++)
            {
                ActorHUDState ahs = hudStateList[i];
                //需要增加HUD，但未增加时，判断增加
                if (!ahs.isShow)
                {
                    // A hidden entry is shown as soon as its actor no longer qualifies for
                    // auto-recycle.
                    bool canShow = !CanAutoRecycle(ahs.actor);
                    if (canShow)
                    {
                        ShowHudState(ahs);
                    }
                }
                //已增加HUD，但需要删除HUD的
                else
                {
                    bool willRecycle = CanAutoRecycle(ahs.actor);
                    if (willRecycle)//自动回收
                    {
                        // Hiding recycles the component but keeps the entry, so the actor's HUD
                        // returns when it comes back on screen.
                        OverHeadHUDEntity overHeadHUDEntity = ahs.OnHide();
                        RecycleUIComp(overHeadHUDEntity);
                    }
                }
            }
        }

        /// <summary>
        /// 是否会被自动回收
        /// </summary>
        bool CanAutoRecycle(Actor act)
        {
            // A null actor always recycles and the player-controlled actor never does. Any other
            // actor recycles when IsOverHeadInsideScreen(1.1f) is false; fly numbers use 1f for
            // the same test.
            if (act == null)
            {
                return true;
            }
            //用户自己的角色
            if (act.IsUnderPlayControl)
            {
                return false;
            }
            //不在屏幕内
            if (act != null && !act.IsOverHeadInsideScreen(1.1f))
            {
                return true;
            }
            return false;
        }


        #region HUD Show
        public void ShowHUDName(EVVONEX.Core.Actor actor, EHUDType hudType)
        {
            // An existing entry keeps the hudType it was created with; the type passed here
            // applies only to a new entry.
            ActorHUDState ahs = AddToStateList(actor, hudType);
            if (ahs.isShow)
                RecycleUIComp(ahs.OnHide());
            bool maybeAutoRecycle = CanAutoRecycle(actor);
            if (!maybeAutoRecycle)//直接展示
            {
                ShowHudState(ahs);
            }
            else
            {
                // Off-screen actors stay registered and are shown later by CheckToShowOrRecycle.
                ahs.isShow = false;
            }
        }

        /// <summary>
        /// Refreshes an existing component's actor data without creating a new component;
        /// unregistered actors are ignored.
        /// </summary>
        public void ResetShowHUDName(EVVONEX.Core.Actor actor)
        {
            ActorHUDState ahs = GetActorHudState(actor);
            if (ahs != null)
                ahs.ResetShow();
        }

        public void HideHUDName(EVVONEX.Core.Actor act)
        {
            // Unlike auto-recycle, this removes the entry, so the actor is no longer tracked until
            // ShowHUDName registers it again.
            ActorHUDState ahs = GetActorHudState(act);
            if (ahs != null)
            {
                OverHeadHUDEntity overHeadHUDEntity = ahs.OnDestroy();
                if (overHeadHUDEntity != null)
                    RecycleUIComp(overHeadHUDEntity);
                hudStateList.Remove(ahs);
            }
        }

        ActorHUDState GetActorHudState(EVVONEX.Core.Actor act)
        {
            for (int i = 0; i < hudStateList.Count; i++)
            {
                ActorHUDState ahs = hudStateList[i];
                // Matches by reference, so a different Actor object for the same character counts
                // as another entry.
                if (ahs.actor == act)
                {
                    return ahs;
                }
            }
            return null;
        }

        ActorHUDState AddToStateList(EVVONEX.Core.Actor actor, EHUDType hudType)
        {
            for (int i = 0; i < hudStateList.Count; i++)
            {
                ActorHUDState ahs = hudStateList[i];
                if (ahs.actor == actor)
                {
                    return ahs;
                }
            }
            ActorHUDState newahs = new ActorHUDState(actor, hudType);
            hudStateList.Add(newahs);
            return newahs;
        }

        /// <summary>
        /// Always builds a new component through CreateNewHUDByType. Show must come before
        /// SetParent, because SetParent dereferences hudComp, which ActorOverHeadComp only obtains
        /// inside Show.
        /// </summary>
        void ShowHudState(ActorHUDState ahs)
        {
            ahs.isShow = true;
            EHUDType hudType = ahs.hudType;
            EVVONEX.Core.Actor actor = ahs.actor;

            OverHeadHUDEntity entity = new OverHeadHUDEntity();
            HUDUIComp uicomp = GetUIComp(hudType);
            uicomp.Show(actor);
            uicomp.SetParent(PlayerHUDRoot);
            entity.hudUI = uicomp;
            entity.hudType = hudType;
            entity.belongActor = actor;
            ahs.overHeadHUDEntity = entity;
        }

        HUDUIComp GetUIComp(EHUDType hudType)
        {
            int type = (int)hudType;
            HUDUIComp uicomp = CreateNewHUDByType(hudType);
            return uicomp;
        }

        #endregion


        #region HUD地创建和回收
        /// <summary>
        /// 根据类型创建HUD
        /// </summary>
        HUDUIComp CreateNewHUDByType(EHUDType hudType)
        {
            // Returns null for any type that has no case.
            switch (hudType)
            {
                case EHUDType.PlayerOverheadName:
                    ActorOverHeadComp pnc = new ActorOverHeadComp();
                    return pnc;
                case EHUDType.DropItemOverheadName:
                    ItemOverHeadComp doc = new ItemOverHeadComp();
                    return doc;
                case EHUDType.MonsterOverheadName:
                    MonsterOverHeadComp mc = new MonsterOverHeadComp();
                    return mc;
                case EHUDType.NPC:
                    NPCOverHeadComp npcoc = new NPCOverHeadComp();
                    return npcoc;
                case EHUDType.CountDown:
                    CountDownOverHeadComp cdc = new CountDownOverHeadComp();
                    return cdc;
                case EHUDType.Stone:
                    StoneOverHeadComp sc = new StoneOverHeadComp();
                    return sc;
                default:
                    break;
            }
            return null;
        }

        //回收
        void RecycleUIComp(OverHeadHUDEntity overHeadHUDEntity)
        {
            // An entity that was never created is ignored. Otherwise Hide returns the component's
            // UI instance to UICompInstanceManager in the base class.
            if (overHeadHUDEntity == null)
            {
                return;
            }
            int type = (int)overHeadHUDEntity.hudType;
            HUDUIComp uicomp = overHeadHUDEntity.hudUI;
            uicomp.Hide();
            uicomp = null;
            overHeadHUDEntity = null;
        }
        #endregion



        #region 一些转换方法
        /// <summary>
        /// 将世界坐标转换成屏幕坐标
        /// </summary>
        /// <returns></returns>
        public Vector3 ChangeWorldPosToScreenPos(Vector3 worldPos)
        {
            // Returns Vector3.zero while either camera is null, which puts HUDs at the screen
            // origin.
            Camera camera = EVVONEX.Core.CamManager.Instance.MainCam;
            Camera uiCamera = EVVONEX.Core.CamManager.Instance.UICam;
            if (camera == null || uiCamera == null)
            {
                return Vector3.zero;
            }
            // Goes from world to normalized viewport through the main camera, then to UI camera
            // pixels. For example, a point at the main camera's view center lands at the UI
            // camera's screen center. z keeps the viewport depth, which callers zero.
            Vector3 viewPortPos = camera.WorldToViewportPoint(worldPos);
            Vector3 retScreenPos = uiCamera.ViewportToScreenPoint(viewPortPos);
            return retScreenPos;
        }
        #endregion

    }
}
