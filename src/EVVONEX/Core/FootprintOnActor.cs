/*
 * Spawns footprint effects under a moving actor at a fixed interval while a footprint state is
 * active. ChangeFootPrintState reads footPrintID from the actor data. On a new positive id, it
 * restarts the timer and loads the effect name, duration and interval from the footmark table.
 * Update counts elapsed intervals and places one effect per new interval, alternating sides of the
 * actor, while the actor is in MoveState. Otherwise it restarts the timer.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class FootprintOnActor
    {
        Actor actor;

        //  标脚印状态id （现为buffID）
        int lastState = 0;

        //  最新状态开始时间
        float startStateTime = 0;

        //  延迟时间
        float delayTime = 0;

        //  持续总时间
        float lastTime = 0;

        //  时间间隔
        float loopTime = 0;

        //  时间段计数
        int curTime = 0;

        //  脚印图名称
        string fxName;

        /// <summary>
        /// Only x is used, as the sideways distance of each footprint from the actor's position.
        /// </summary>
        public static Vector3 offset = new Vector3(0.3f, 0, 0);

        /// <summary>
        /// A value of 1 means the next footprint goes on the added side. GetOffsetPos flips this
        /// value after each use.
        /// </summary>
        public int leftLeg = 0;

        public FootprintOnActor(Actor actor)
        {
            this.actor = actor;
        }

        public void Init()
        {
            ResetData();
        }

        public void ChangeFootPrintState()
        {
            int _state = actor.ActData.footPrintID;
            if (_state != lastState)
            {
                // When the id drops to 0, lastState becomes 0 and Update stops spawning. Effects
                // already placed are left alone.
                if (_state > 0)
                {
                    StartPlayFootPrint(_state);
                }
                lastState = _state;
            }
        }

        void StartPlayFootPrint(int id)
        {
            ResetMoveData();
            AnalyseID(id);
        }

        void AnalyseID(int id)
        {
            CusProtobuf.FootMarkFxECont _cont = FxTable.GetFootmarkByID(id);
            if (_cont == null)
            {
                fxName = string.Empty;
                delayTime = 0;
                lastTime = 0;
                loopTime = 0;
            }
            else
            {
                fxName = _cont.name;
                delayTime = _cont.delay;
                lastTime = _cont.duration;
                loopTime = _cont.interval;
            }
        }

        public void Update()
        {
            // startStateTime stays 0 until Init or a state change calls ResetMoveData.
            if (startStateTime == 0 || lastState <= 0)
            {
                return;
            }

            float _time = Time.time - startStateTime;

            if (_time < 0)
            {
                return;
            }

            // Example: with loopTime 0.5 and 1.2 seconds since start, ceil(2.4) = 3. If curTime is
            // 0, one effect plays and curTime jumps to 3, so several skipped intervals still
            // produce only one footprint.
            int _curTime = Mathf.CeilToInt(_time / loopTime);

            if (_curTime > curTime)
            {
                if (CanPlayFx())
                {
                    PlayFx();
                    curTime = _curTime;
                }
                else
                {
                    // Leaving MoveState restarts the count each frame. When movement resumes, a
                    // footprint therefore plays on the first update whose elapsed time is above
                    // zero.
                    ResetMoveData();
                }
            }
        }

        bool CanPlayFx()
        {
            if (actor == null || actor.ActStateControl == null)
            {
                return false;
            }

            ActorStateControl _control = actor.ActStateControl;
            if (_control.currentState != CusProtobuf.ECharactorStateECont.MoveState)
            {
                return false;
            }

            return true;
        }

        void PlayFx()
        {
            if (string.IsNullOrEmpty(fxName))
            {
                return;
            }

            if (actor != null && actor.IsEntityCreated)
            {
                Vector3 _pos = new Vector3(actor.Pos.x, actor.Pos.y, actor.Pos.z);
                Quaternion _rot = actor.Rotation;

                if (lastTime == 0)
                {
                    // A zero duration is replaced by 3 seconds, and that value stays in the field
                    // for later effects.
                    lastTime = 3;
                }
                GameObject _obj = EffectManager.Instance.CreateSkillEffect(fxName, 1, 0f, lastTime);
                if (_obj != null)
                {
                    float _yAngle = _rot.eulerAngles.y;
                    _pos = GetOffsetPos(ref leftLeg, _pos, _yAngle);
                    _obj.transform.position = _pos;
                    _obj.transform.rotation = _rot;
                }
            }
        }

        void ResetData()
        {
            lastState = 0;
            ResetMoveData();
        }

        void ResetMoveData()
        {
            curTime = 0;
            startStateTime = Time.time;
        }

        public void Destroy()
        {
            ResetData();
        }

        public static Vector3 GetOffsetPos(ref int leftLeg, Vector3 pos, float angle)
        {
            float _distance = offset.x;

            Vector3 _offset = FormatChangeTool.AngleToDir(angle) * _distance;
            if (leftLeg == 1)
            {
                pos = pos + _offset;
                leftLeg = 0;
            }
            else
            {
                pos = pos - _offset;
                leftLeg = 1;
            }

            return pos;
        }
    }
}
