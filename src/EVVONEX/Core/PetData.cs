/*
 * Holds the data for a pet actor using fixed values. SetBaseInfo sets the model speed to 1000 and
 * SetModelInfo builds a standard model description from it. BelongID and FollowerType are plain
 * settable values.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class PetData : ActorData
    {
        #region field & property
        public uint BelongID { get; set; }

        /// <summary>
        /// 跟随者类型
        /// </summary>
        public int FollowerType { get; set; }

        #endregion


        public PetData(uint uid, PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            // SetModelInfo reads tempBaseSpeed, so it must run after SetBaseInfo; called earlier
            // it would use 0.
            SetModelInfo();
        }

        float tempBaseSpeed = 0;
        public override void SetBaseInfo()
        {
            // Only the model speed is set; MoveSpeed is not touched here.
            tempBaseSpeed = 1000f;
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Pet;
            }
        }

        /// <summary>
        /// 在此设置宠物模型  都写死   走面片碎片化都需统一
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
