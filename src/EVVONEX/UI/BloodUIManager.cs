/*
 * Shows the health bar and overhead name for the currently targeted actor between OnEnter and
 * OnExit. On each Update the target comes from BattleTargetManager, then from WorshipManager's
 * selected actor, then from the harmless target. When the target changes or the old one has died,
 * the old actor's UI is hidden and the new one's is shown. Boss monsters use the boss bar, online
 * players and stones use the player bar and are exposed through playerActorData, and collections
 * and monsters that ask for it get a name HUD. Init must run before Update so that both bar
 * components exist.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class BloodUIManager
    {
        private static BloodUIManager instance;
        /// <summary>
        /// ShowNew sets this for players and stones, and HideOld clears it when such a target is
        /// hidden.
        /// </summary>
        public EVVONEX.Core.ActorData playerActorData { get; set; }
        /// <summary>
        /// Defaults to false, so nothing is shown until a caller sets it.
        /// </summary>
        public bool CanShow { get; set; }
        #region basefunction
        /// <summary>
        /// This is the actor whose UI is currently shown. Update compares it by reference with the
        /// current target to detect a switch.
        /// </summary>
        private Actor lastTarget;
        /// <summary>
        /// This is true while a bar is visible, and it gates the per-frame bar updates in Update.
        /// </summary>
        private bool isShow;
        private bool isInDup;
        private EActorType ActorType;
        private BossBloodComp bossBloodComp;
        private PlayerBloodComp playerBloodComp;
        private GameObject flyNumRoot;
        
        public static BloodUIManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BloodUIManager();
                }
                return instance;
            }
        }
        /// <summary>
        /// Created lazily under the UIRoot transform on first access.
        /// </summary>
        private GameObject FlyNumRoot
        {
            get
            {
                if (flyNumRoot == null)
                {
                    flyNumRoot = new GameObject("HUD_BloodRoot");
                    flyNumRoot.transform.SetParent(UIRoot.Instance.transform);
                }
                return flyNumRoot;
            }
        }
        public void Init()
        {
            isInDup = false;
            isShow = false;
            bossBloodComp = new BossBloodComp();
            playerBloodComp = new PlayerBloodComp();
           
        }
        public void OnEnter()
        {
            isInDup = true;
        }
        public void OnExit()
        {
            isInDup = false;
            // The null checks cover calls made after OnDestroy has cleared the components.
            if (bossBloodComp != null)
            {
                bossBloodComp.Hide();
            }
            if (playerBloodComp != null)
            {
                playerBloodComp.Hide();
            }
           
        }
        public void Update()
        {
            if (!isInDup)
            {
                return;
            }
            // Hides both bars and returns, clearing the last target so the current target is
            // shown again once showing is allowed.
            if (!CanShow)
            {
                if (bossBloodComp != null)
                {
                    bossBloodComp.Hide();
                }
                if (playerBloodComp != null)
                {
                    playerBloodComp.Hide();
                }
                HideOld(lastTarget);
                lastTarget = null;
                return;
            }

            Actor currentTarget = BattleTargetManager.Instance.GetTarget();
            if (currentTarget == null)
            {
                currentTarget = WorshipManager.Instance.currentSelectActor;
                if (currentTarget == null)
                {
                    currentTarget = BattleTargetManager.Instance.HarmlessTarget;
                }
           
            }
            // A dead target that is still returned is hidden and shown again on every Update while
            // it stays dead.
            if (currentTarget != lastTarget || (lastTarget != null && lastTarget.IsDead))
            { // [目标]不相同，则刷新
                HideOld(lastTarget);
                if (currentTarget != null)
                { // 非空
                    ShowNew(currentTarget);
                }
                lastTarget = currentTarget;
            }
            if (isShow)
            {
                // Both components get Update whenever either bar is shown.
                bossBloodComp.Update();
                playerBloodComp.Update();
            }
        }
        private void HideOld(Actor actor)
        {
            if (actor != null)
            {
                switch (actor.ActData.ActorType)
                {
                    case EActorType.Monster:
                        {
                            OnLineMonsterData data= actor.ActData as OnLineMonsterData;
                            int monType = data.MonsterType;

                            // A non-boss monster gets no bar, only the optional name HUD.
                            if (data.IsBoss())
                            {
                                isShow = false;
                                bossBloodComp.Hide();
                            }
                            else
                            {
                            }
                            if (data.NeedShowNameHud())
                            {
                                HUDManager.Instance.HideHUDName(actor);
                            }
                        }
                        break;
                    case EActorType.OnLinePlayer:
                        OnLinePlayerData opData = actor.ActData as OnLinePlayerData;

                        if (bossBloodComp != null)
                        {
                            isShow = false;
                            playerBloodComp.Hide();
                            playerActorData = null;
                        }
                        break;
                    case EActorType.Stone:
                        if (playerBloodComp != null)
                        {
                            isShow = false;
                            playerBloodComp.Hide();
                            playerActorData = null;
                        }
                        break;
                }
            }
        }

        private void ShowNew(Actor actor)
        {
            if (actor != null)
            {
                ActorType = actor.ActData.ActorType;
                switch (actor.ActData.ActorType)
                {
                    case EActorType.Monster:
                        {
                            OnLineMonsterData data = actor.ActData as OnLineMonsterData;
                            int monType = data.MonsterType;

                            // Showing a boss also hides the player bar, so only the boss bar stays
                            // visible.
                            if (data.IsBoss())
                            {
                                isShow = true;
                                bossBloodComp.Show(actor);
                                playerBloodComp.Hide();
                            }
                            else
                            {
                            }
                            if (data.NeedShowNameHud())
                            {
                                HUDManager.Instance.ShowHUDName(actor, EHUDType.MonsterOverheadName);
                            }
                            
                        }
                        break;
                    case EActorType.OnLinePlayer:
                        OnLinePlayerData opData = actor.ActData as OnLinePlayerData;
                        playerActorData = opData;
                        playerBloodComp.Show(actor);
                        isShow = true;
                        break;
                    case EActorType.Stone:
                        StoneData stone = actor.ActData as StoneData;
                        // Stone data is stored in the same property as player data, so it must be
                        // assignable to ActorData.
                        playerActorData = stone;
                        playerBloodComp.Show(actor);
                        isShow = true;
                        break;
                    case EActorType.Collection:
                        HUDManager.Instance.ShowHUDName(actor, EHUDType.MonsterOverheadName);
                        break;

                }
            }
        }

        /// <summary>
        /// The components are released and set to null; Init creates fresh ones if the manager is
        /// used again.
        /// </summary>
        public void OnDestroy()
        {
            if (bossBloodComp != null)
            {
                bossBloodComp.OnDestroy();
                bossBloodComp = null;
            }
            if (playerBloodComp != null)
            {
                playerBloodComp.OnDestroy();
                playerBloodComp = null;
            }
        }
        #endregion
    }
}
