/*
 * Holds the data for the character shown on the login screen. The constructor only stores the
 * guid, and Init must then be called with the player props. Init looks up the entity ID and model
 * description by TypeID in the actor table.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class OnLineLoginActorData : ActorData
    {
        public OnLineLoginActorData(uint guid)
        {
            this.guid = guid;
        }

        public void Init(PPlayerProp playerProp)
        {
            Actor _actor = ActorManager.Instance.GetActorByUID(guid);
            // Props are applied before SetBaseInfo and SetModelInfo, which both look up TypeID.
            SetPlayerProp(playerProp);
            SetBaseInfo();
            SetModelInfo();
        }

        /// <summary>
        /// roleType是1，2，3;  但实际上呈现的是 1001，2001，3001
        /// </summary>
        public override void SetBaseInfo()
        {
            CharactorBaseInfoECont _charactorBaseInfo = ActorTable.GetBaseInfoByTypeID(TypeID);
            EntityID = _charactorBaseInfo.entityID;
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
                return EActorType.LoginActor;
            }
        }
    }
}
