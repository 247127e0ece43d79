/*
 * Holds the data for a countdown actor whose base info and model use fixed values instead of table
 * lookups. SetBaseInfo sets a model speed of 1000 and a MoveSpeed of 10, and SetModelInfo builds a
 * model three units high with that speed.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class CountDownActorData : ActorData
    {
        public float toDestroyTime = 0;

        public CountDownActorData(uint uid,PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            // SetModelInfo reads tempBaseSpeed, so it has to follow SetBaseInfo here.
            SetModelInfo();
        }

        float tempBaseSpeed = 0;

        public override void SetBaseInfo()
        {
            tempBaseSpeed = 1000;

            MoveSpeed = 10;
        }

        public override EActorType ActorType
        {
            get
            {
                return EActorType.CountDown;
            }
        }

        public override void SetModelInfo()
        {
            //  不需要走配置
            baseModelInfoECont = new ModelInfoECont();
            baseModelInfoECont.width = 1f;
            baseModelInfoECont.speed = tempBaseSpeed;
            baseModelInfoECont.flyrate = 0;
            baseModelInfoECont.shakerate = 0;
            baseModelInfoECont.height = 3;
            baseModelInfoECont.scale = 1;
            baseModelInfoECont.size = 1;
            SetModelInfo(baseModelInfoECont);
        }
    }
}
