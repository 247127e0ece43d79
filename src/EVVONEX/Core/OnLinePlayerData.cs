/*
 * Holds the data for a networked player character. The constructor only stores the guid. Init
 * applies the prop set, then fills the rush speed, entity ID and model description from the actor
 * table by TypeID. The base info entry is cached for charBaseInfo, and CheckIfEntityIDChange
 * re-reads it to tell whether the current TypeID maps to a different model.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 联网角色
    /// </summary>
    public class OnLinePlayerData : ActorData
    {
        private CharactorBaseInfoECont charactorBaseInfo;
        public OnLinePlayerData(uint guid)
        {
			this.guid = guid;
        }

        public CharactorBaseInfoECont charBaseInfo {
            get {
                return charactorBaseInfo;
            }
        }

        public void Init(PActorPropSet pActorPropSet)
        {
            Actor _actor = ActorManager.Instance.GetActorByUID(guid);
            SetActorProp(pActorPropSet);
            SetBaseInfo();
            SetModelInfo();
        }

        /// <summary>
        /// roleType是1，2，3;  但实际上呈现的是 1001，2001，3001
        /// </summary>
        public override void SetBaseInfo()
        {
            charactorBaseInfo = ActorTable.GetBaseInfoByTypeID(TypeID);
            // autospeed is in hundredths, so 120 gives a RushSpeed of 1.2.
            RushSpeed = charactorBaseInfo.autospeed / 100f;
            EntityID = charactorBaseInfo.entityID;
        }

        /// <summary>
        /// 判断配置表中改变职业后是否切换模型
        /// </summary>
        /// <returns></returns>
        public bool CheckIfEntityIDChange()
        {
            uint _oldEntityID = EntityID;
            //  更新模型     
            charactorBaseInfo = ActorTable.GetBaseInfoByTypeID(TypeID);
            EntityID = charactorBaseInfo.entityID;
            // Example: EntityID 10 before and 20 after the lookup returns true, while an unchanged
            // 10 returns false. EntityID is updated in both cases.
            if (_oldEntityID >= 0 && _oldEntityID != EntityID)
            {
                return true;
            }
            return false;
        }

        public override void SetModelInfo()
        {
            baseModelInfoECont = ActorTable.GetModelInfoByTypeID(TypeID);
            SetModelInfo(baseModelInfoECont);
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.OnLinePlayer;
            }
        }
    }
}
