/*
 * Holds the data for a baby actor that belongs to another actor. The constructor applies the prop
 * set, then reads the baby stage table entry for TypeID to get the entity ID and speed, then
 * builds a fixed model description that uses that speed. BelongID links the baby to its owner, and
 * ShowBabyId uses the owner to choose which baby id to display.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class BabyData : ActorData
    {
        #region field & property
        public uint BelongID { get; set; }

        /// <summary>
        /// 宝宝类型
        /// </summary>
        public int BabyType { get; set; }

        #endregion

        public BabyData(uint uid, PActorPropSet actorSet) 
        {
            guid = uid;
            // SetBaseInfo has to run before SetModelInfo, because SetModelInfo copies the
            // tempBaseSpeed that SetBaseInfo reads from the table.
            SetActorProp(actorSet);
            SetBaseInfo();
            SetModelInfo();
        }

        float tempBaseSpeed = 0;

        /// <summary>
        /// 设置角色的基础信息
        /// </summary>
        public override void SetBaseInfo()
        {
            BabyStageECont _baby = BabyTable.GetBabyStageByID((uint)TypeID);
            // With no stage entry, EntityID keeps its previous value and tempBaseSpeed stays 0, so
            // the model speed becomes 0.
            if (_baby != null)
            {
                EntityID = _baby.entityId;
                tempBaseSpeed = _baby.speed;
            }
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Baby;
            }
        }

        /// <summary>
        /// 显示宝宝的宝宝id
        /// </summary>
        public int ShowBabyId
        {
            get
            {
                if (BelongActor.IsUnderPlayControl)
                {
                    return UserDataManager.Instance.BabyId;
                }
                return TypeID;
            }
        }

        public Actor BelongActor { get { return ActorManager.Instance.GetActorByUID(BelongID); } }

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
