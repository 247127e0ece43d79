/*
 * Holds the data for a mount actor using fixed values instead of table data. SetBaseInfo sets a
 * model speed of 1000 and MoveSpeed 10, and SetModelInfo builds a standard model description with
 * that speed. BelongID records the owning actor.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class MountData : ActorData
    {
        public MountData(uint uid, PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            // SetModelInfo reads tempBaseSpeed, so SetBaseInfo has to run first; before it runs
            // the field is 0.
            SetModelInfo();
        }

        /// <summary>
        /// 该坐骑的拥有者
        /// </summary>
        public uint BelongID { get; set; }

        float tempBaseSpeed = 0;
        public override void SetBaseInfo()
        {
            tempBaseSpeed = 1000f;
            MoveSpeed = 10;
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Mount;
            }
        }

        /// <summary>
        /// 在此设置坐骑模型  都写死
        /// </summary>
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
