/*
 * Schedules the camera shakes bound to one actor. The constructor copies each CamShakeVO into a
 * CamShakeInstance and precomputes its duration. Start resets the elapsed time and the used flags.
 * OnProcess advances the elapsed time and fires each shake at most once, either when its owning
 * skill ID appears in the list passed in or, for unbound shakes, once its delay has passed. A
 * fired shake becomes a CamShakeData, is scaled by its distance to the player, and is sent to
 * CamManager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BaseCamShake
    {
        private Actor actor;

        private CamShakeInstance[] camShakeArray;

        /// <summary>
        /// This is the elapsed time since Start, accumulated from the deltaTime passed to
        /// OnProcess.
        /// </summary>
        float passtime;

        public BaseCamShake(Actor actor, List<CamShakeVO> camShakeList)
        {

            // A null or empty list leaves actor and camShakeArray null. Every other public method
            // checks the array first and then does nothing.
            if (camShakeList == null || camShakeList.Count == 0)
            {
                return;
            }

            this.actor = actor;

            int camNum = camShakeList.Count;

            this.camShakeArray = new CamShakeInstance[camNum];

            for (int i = 0; i < this.camShakeArray.Length; i++)
            {
                CamShakeInstance cam = new CamShakeInstance();
                CamShakeVO camData = camShakeList[i];
                cam.delayTime = camData.delayTime;
                cam.belongSkillID = camData.belongskillID;
                cam.id = camData.id;
                cam.localByCamera = camData.localByCamera;
                cam.xCurve = camData.xCurve;
                cam.yCurve = camData.yCurve;
                cam.zCurve = camData.zCurve;
                cam.isUsed = false;
                // 计算持续总时间
                cam.lastTime = GetLastTime(camData.xCurve, camData.yCurve, camData.zCurve);


                this.camShakeArray[i] = cam;
            }
        }

        public void Start()
        {
            if (this.camShakeArray == null)
            {
                return;
            }
            passtime = 0;

            for (int i = 0; i < this.camShakeArray.Length; i++)
            {
                CamShakeInstance cam = this.camShakeArray[i];
                cam.isUsed = false;
                this.camShakeArray[i] = cam;
            }
        }

        public void OnProcess(float deltaTime, List<int> skillIDArray)
        {
            if (this.camShakeArray == null)
            {
                return;
            }

            passtime += deltaTime;

            for (int i = 0; i < this.camShakeArray.Length; i++)
            {
                CamShakeInstance cam = this.camShakeArray[i];
                // A skill-bound shake ignores delayTime. It fires on the first tick whose
                // skillIDArray contains its skill, and isUsed stops it from firing again until
                // Start clears the flag.
                if (cam.belongSkillID > 0)
                {
                    if (skillIDArray == null)
                    {
                        continue;
                    }
                    for (int i1 = 0; i1 < skillIDArray.Count; i1++)
                    {
                        int skillID = skillIDArray[i1];
                        if (skillID == cam.belongSkillID)
                        {
                            if (!cam.isUsed)
                            {
                                CreateCamInsByCamShakeInstance(ref cam);

                            }
                        }
                    }
                }
                else
                {
                    // An unbound shake fires once passtime reaches delayTime. For example, with
                    // delayTime 0.5 and 0.2 s ticks, it fires on the third tick, when passtime is
                    // 0.6.
                    if (passtime >= cam.delayTime && !cam.isUsed)
                    {
                        CreateCamInsByCamShakeInstance(ref cam);
                    }
                }

                // The updated isUsed flag is stored back into the array slot.
                this.camShakeArray[i] = cam;
            }

        }

        void CreateCamInsByCamShakeInstance(ref CamShakeInstance be)
        {
            be.isUsed = true;


            CamShakeData data = ChangeShakeInstanceToData(be);

            // The strength is attached to the data here, because ChangeShakeInstanceToData only
            // copies the curves and the timing.
            float strongValue = GetStrongValue();

            data.strongValue = strongValue;

            CamManager.Instance.SendShakeInstance(data);

        }

        /// <summary>
        /// Returns 1 for the actor under player control. For any other actor it falls off linearly
        /// with distance to the player and reaches 0 at maxShakeDis.
        /// </summary>
        float GetStrongValue()
        {
            //自己震动最大 
            if (actor.IsUnderPlayControl)
            {
                return 1f;
            }
            Actor player = ActorManager.Instance.Player;

            float dis = Vector3.Distance(player.Pos, actor.Pos);
            // For example, a distance of 6 gives (15 − 6) / 15 = 0.6, and any distance of 15 or
            // more is clamped to 0.
            float value = (Mathf.Max(0 ,maxShakeDis - dis)) / maxShakeDis;

            return value;

        }

        const float maxShakeDis = 15;

        CamShakeData ChangeShakeInstanceToData(CamShakeInstance be)
        {
            // startTime is stamped with Time.time at the moment the shake fires, not when the
            // instance was built.
            CamShakeData data = new CamShakeData()
            {
                localByCamera = be.localByCamera,
                startTime = Time.time,
                xCurve = be.xCurve,
                yCurve = be.yCurve,
                zCurve = be.zCurve,
                lastTime = be.lastTime
            };
            return data;
        }

        /// <summary>
        /// Returns the latest final-key time across the non-null curves, or 0 if all three are
        /// null. Each non-null curve needs at least one key, because its last key is read by index.
        /// </summary>
        float GetLastTime(AnimationCurve xCurve, AnimationCurve yCurve, AnimationCurve zCurve)
        {
            float lastTime = 0;
            if (xCurve != null)
            {
                int frameNum1 = xCurve.length;
                float xTime = xCurve.keys[frameNum1 - 1].time;
                if (xTime > lastTime)
                {
                    lastTime = xTime;
                }
            }
            if (yCurve != null)
            {
                int frameNum2 = yCurve.length;
                float yTime = yCurve.keys[frameNum2 - 1].time;
                if (yTime > lastTime)
                {
                    lastTime = yTime;
                }
            }
            if (zCurve != null)
            {
                int frameNum3 = zCurve.length;
                float zTime = zCurve.keys[frameNum3 - 1].time;
                if (zTime > lastTime)
                {
                    lastTime = zTime;
                }
            }
            return lastTime;
        }


        public void End(bool isForce)
        {
            if (this.camShakeArray == null)
            {
                return;
            }
        }
    }
}
