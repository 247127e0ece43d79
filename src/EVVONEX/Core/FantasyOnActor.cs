/*
 * Shows the fantasy effect configured for an actor and keeps it in step with the actor's
 * FantasyId. OnChangeFantasyState stops the current effect and starts the one for the new id. The
 * id is remembered even while the actor's entity is not yet created, so ShowFantasyOnEntityCreate
 * can start it later. Created effects come back through the FXCreated callback given to
 * ActorStateControl.SetFX, and FXCreated stops any object that no longer matches the current
 * state.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class FantasyOnActor
    {
        Actor actor;

        BindArtEffectVO fxVO;

        int fantasyID;

        public FantasyOnActor(Actor actor)
        {
            this.actor = actor;
            fantasyID = -1;
        }

        public void Init()
        {
        }

        public void ShowFantasyOnEntityCreate()
        {
            if (fantasyID > 0)
            {
                AddFantasy(fantasyID);
            }
        }

        public void OnChangeFantasyState()
        {
            if (actor != null  && actor.ActData != null)
            {
                RemoveFantasy();
                int _id = actor.ActData.FantasyId;
                if (_id > 0)
                { 
                    AddFantasy(_id);
                }
            }
        }

        void RemoveFantasy()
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
            // fxVO is replaced by an empty value object and the id is set to -1. A pending
            // FXCreated callback then sees a name mismatch or a non-positive id and stops its
            // effect.
            fxVO = new BindArtEffectVO();
            fantasyID = -1;
        }

        void AddFantasy(int id)
        {
            // fantasyID is set before the entity check, so ShowFantasyOnEntityCreate can replay it
            // once the entity exists.
            fantasyID = id;
            BindArtEffectVO _fxVO = FantasyTable.GetFantasyFxInfoByID(id);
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

            if (actor != null && !actor.IsEntityCreated)
            {
                _needStopFx = true;
            }
            else if (!string.IsNullOrEmpty(fxName) && !string.Equals(fxName, fxVO.effectName))
            {
                _needStopFx = true;
            }
            else if (fantasyID <= 0)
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
            // actor is cleared first, so RemoveFantasy skips StopFX and only resets the fields.
            actor = null;
            RemoveFantasy();
        }
    }
}
