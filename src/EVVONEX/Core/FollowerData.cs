/*
 * Holds the data for a follower actor. The follower stage table entry for TypeID supplies the
 * entity ID and base speed, and SetModelInfo then builds a fixed model description with that
 * speed. BelongID and FollowerType are plain settable values.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class FollowerData : ActorData
    {
        #region field & property
        public uint BelongID { get; set; }

        /// <summary>
        /// 跟随者类型
        /// </summary>
        public int FollowerType { get; set; }

        #endregion


        public FollowerData(uint uid, PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            // SetModelInfo depends on tempBaseSpeed being set by SetBaseInfo, which is why it
            // comes second.
            SetModelInfo();
        }

        float tempBaseSpeed = 0;

        /// <summary>
        /// 设置角色的基础信息
        /// </summary>
        public override void SetBaseInfo()
        {
            FollowerStageECont _follower = FollowerTable.GetFollowerStageByID((uint)TypeID);
            // A missing stage entry returns early. EntityID stays unchanged and tempBaseSpeed
            // stays 0, so the follower's model speed is 0.
            if (_follower == null)
            {
                return;
            }
            EntityID = _follower.entityID;
            tempBaseSpeed = _follower.speed;
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Follower;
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
