/*
 * Holds the data for an escorted NPC. EntityID is taken straight from TypeID with no table lookup,
 * and the model is a fixed description whose speed is tempBaseSpeed. BelongID and EscortType are
 * plain settable values for other code to fill.
 */
using UnityEngine;
using CusProtobuf;
/// <summary>
/// 护送NPC数据
/// </summary>
namespace EVVONEX.Core
{
    public class EscortData : ActorData
    {
        #region field & property
        public uint BelongID { get; set; }

        /// <summary>
        /// 护送类型
        /// </summary>
        public int EscortType { get; set; }

        #endregion



        public EscortData(uint uid, PActorPropSet actorSet)
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            SetModelInfo();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so SetModelInfo sees 1000 here.
        /// SetBaseInfo never changes this value.
        /// </summary>
        float tempBaseSpeed = 1000f;

        /// <summary>
        /// 设置角色的基础信息
        /// </summary>
        public override void SetBaseInfo()
        {
            // TypeID is reused unchanged as the entity ID; for example, TypeID 300 gives EntityID
            // 300.
            EntityID = (uint)TypeID;
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Escort;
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
