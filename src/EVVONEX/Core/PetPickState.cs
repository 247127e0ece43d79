/*
 * Handles auto pickup for a pet. While the owner is alive and under player control, it tries to
 * pick the nearest item at most every 0.2 seconds. Each successful pick spawns an effect at the
 * item, which then drifts toward the pet. Effects are stopped and removed once they come within
 * 0.3 of a point offsetheight above the pet. Init must run before DoInState or OnDestroy, since it
 * creates both effect lists.
 */
using CusProtobuf;
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{

    public class PetPickState : BaseAIState
    {
        private Actor followActor;
        private float lastPickTime;
        private const float pickDeltaTime = 0.2f;
        private const string fxName = "fx_autopickup";
        private const float offsetheight = 1;
        private List<GameObject> fxList;
        private List<GameObject> toDeletefxList;
        public PetPickState() : base()
        {
        }

        public void Init(Actor petActor, Actor belongActor)
        {
            this.fxList = new List<GameObject>();
            this.toDeletefxList = new List<GameObject>();
            player = petActor;
            followActor = belongActor;
        }

        public override void DoInState()
        {
            if (followActor != null && !followActor.IsDead && followActor.IsUnderPlayControl)
            {
                TryPick();
            }
            if (fxList != null && fxList.Count > 0)
            {
                for(int i = 0; i < fxList.Count; i ++)
                {
                    GameObject obj = fxList[i];
                    if(obj != null)
                    {
                        Vector3 targetPos = player.Pos + new Vector3(0, offsetheight, 0);
                        // Lerping by deltaTime * 10 closes a fixed share of the gap each frame,
                        // about a sixth at 60 frames per second, so the effect eases in instead of
                        // moving at a constant speed.
                        obj.transform.position = Vector3.Lerp(obj.transform.position, targetPos, Time.deltaTime * 10);
                        float dis = Vector3.Distance(obj.transform.position, targetPos);
                        if(dis < 0.3f)
                        {
                            toDeletefxList.Add(obj);
                        }
                    }
                }
            }
            // Removal is deferred to this second list so that fxList is not modified while it is
            // being walked.
            for(int i = 0; i < toDeletefxList.Count; i ++)
            {
                GameObject obj = toDeletefxList[i];
                EffectManager.Instance.StopEffect(obj);
                fxList.Remove(obj);
            }
            toDeletefxList.Clear();
        }

        private void TryPick()
        {
            if(Time.time - lastPickTime >= pickDeltaTime)
            {
                Actor toPickActor = FindNearestItemToPick();
                if(toPickActor != null)
                {
                    ItemStateControl stateControl = toPickActor.ActStateControl as ItemStateControl;
                    if(stateControl != null)
                    {
                        bool isCor = stateControl.TryPick(true);
                        if(isCor)
                        {
                            ShowPickFx(toPickActor.Pos);
                        }
                        // The timer resets whenever a pickable item with an ItemStateControl was
                        // found, whether or not the pick succeeded.
                        lastPickTime = Time.time;
                    }
                }
            }
        }

        private void ShowPickFx(Vector3 pos)
        {
            // No effect is made when the effect setting is 0 or lower; the pick itself has still
            // happened.
            if (GameSetting.GetShowFX() > 0)
            {
                GameObject obj = EffectManager.Instance.CreateSkillEffect(fxName, 1, 0, 1.5f);
                if (obj != null)
                {
                    obj.transform.position = pos;
                    fxList.Add(obj);
                }
            }
        }

        public void OnDestroy()
        {
            if (fxList != null && fxList.Count > 0)
            {
                for (int i = 0; i < fxList.Count; i++)
                {
                    GameObject obj = fxList[i];
                    if (obj != null)
                    {
                        EffectManager.Instance.StopEffect(obj);
                    }
                }
            }
            // The loop above stops entries without removing them; clearing here drops them all at
            // once.
            fxList.Clear();
        }
    }
}
