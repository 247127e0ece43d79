/*
 * Shows a scene effect on an actor, chosen by an effect ID passed in from outside.
 * OnChangeSceneFxState stops the current effect and starts the one from the scene effect table.
 * The ID is kept even when the entity does not exist yet, so ShowSceneFxEntityCreate can start it
 * once the entity is created. Created effects come back through the FXCreated callback, which
 * stops any object that no longer matches.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class SceneOnActor
    {
        Actor actor;

        BindArtEffectVO fxVO;

        int sceneFxID;

        public SceneOnActor(Actor actor)
        {
            this.actor = actor;
            sceneFxID = -1;
        }

        public void Init()
        {
        }

        public void ShowSceneFxEntityCreate()
        {
            if (sceneFxID > 0)
            {
                AddSceneFx(sceneFxID);
            }
        }

        public void OnChangeSceneFxState(int fxID)
        {
            if (actor != null && actor.ActData != null)
            {
                RemoveSceneFx();
                // This stores the ID right after RemoveSceneFx set it to -1. A non-positive ID
                // therefore leaves no effect, and ShowSceneFxEntityCreate then does nothing.
                sceneFxID = fxID;
                if (fxID > 0)
                {
                    AddSceneFx(sceneFxID);
                }
            }
        }

        void RemoveSceneFx()
        {
            if (actor != null && actor.IsEntityCreated)
            {
                ActorStateControl _control = actor.ActStateControl;
                if (_control != null)
                {
                    // 停止播放
                    _control.StopFX(fxVO);
                }
            }
            fxVO = new BindArtEffectVO();
            sceneFxID = -1;
        }

        void AddSceneFx(int id)
        {
            sceneFxID = id;
            BindArtEffectVO _fxVO = SceneFxTable.GetSceneFxInfoByID(id);
            // 动态特效名字
            if (!string.IsNullOrEmpty(_fxVO.effectName) && actor.IsEntityCreated)
            {
                //  获取角色状态管理
                ActorStateControl _control = actor.ActStateControl;
                if (_control != null)
                {
                    fxVO = _fxVO;
                    _control.SetFX(fxVO, FXCreated);
                }
            }
        }

        public void FXCreated(string fxName, GameObject g)
        {
            bool _needStopFx = false;

            // The created object is stopped in three cases: the entity is gone, its name differs
            // from the current fxVO because a newer effect replaced it, or the effect was cleared.
            if (actor != null && !actor.IsEntityCreated)
            {
                _needStopFx = true;
            }
            else if (!string.IsNullOrEmpty(fxName) && !string.Equals(fxName, fxVO.effectName))
            {
                _needStopFx = true;
            }
            else if (sceneFxID <= 0)
            {
                _needStopFx = true;
            }

            if (_needStopFx)
            {
                EffectManager.Instance.StopEffect(g);
            }
        }

        public void Destroy()
        {
            // Clearing actor first makes RemoveSceneFx skip StopFX and only reset the fields.
            actor = null;
            RemoveSceneFx();
        }
    }

}
