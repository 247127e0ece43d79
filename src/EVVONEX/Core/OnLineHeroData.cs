/*
 * Holds the data for a hero actor. The character base info for TypeID supplies the rush speed and
 * entity ID, and the model description comes straight from the actor table for the same TypeID.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class OnLineHeroData : ActorData
    {
        public OnLineHeroData(uint uid,PActorPropSet actorSet)
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            SetModelInfo();
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Hero;
            }
        }

        public override void SetBaseInfo()
        {
            CharactorBaseInfoECont _charactorBaseInfo = ActorTable.GetBaseInfoByTypeID(TypeID);
            // autospeed is stored in hundredths, so 250 becomes a RushSpeed of 2.5.
            RushSpeed = _charactorBaseInfo.autospeed / 100f;
            EntityID = _charactorBaseInfo.entityID;
        }

        public override void SetModelInfo()
        {
            baseModelInfoECont = ActorTable.GetModelInfoByTypeID(TypeID);
            SetModelInfo(baseModelInfoECont);
        }

        /// <summary>
        /// 角色基础信息缓存
        /// </summary>
        public CharactorBaseInfoECont charactorBaseInfo { get; set; }
    }
}
