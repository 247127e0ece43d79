/*
 * Holds the data for a story actor using fixed values instead of table data. SetBaseInfo sets a
 * model speed of 1000 and MoveSpeed 10, and SetModelInfo builds a standard model description with
 * that speed.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class StoryActorData : ActorData
    {
        public StoryActorData(uint uid,PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            // SetModelInfo copies tempBaseSpeed, so SetBaseInfo must come first; otherwise the
            // model speed would be 0.
            SetModelInfo();
        }

        float tempBaseSpeed = 0;
        public override void SetBaseInfo()
        {
            tempBaseSpeed = 1000;

            MoveSpeed = 10;
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Story;
            }
        }

        public override void SetModelInfo()
        {
            baseModelInfoECont = new ModelInfoECont();
            baseModelInfoECont.width = 1f;
            baseModelInfoECont.speed = tempBaseSpeed;
            baseModelInfoECont.flyrate = 0;
            baseModelInfoECont.shakerate = 0;
            baseModelInfoECont.height = 2;
            baseModelInfoECont.scale = 1;
            baseModelInfoECont.size = 1;
            SetModelInfo(baseModelInfoECont);
        }
    }
}
