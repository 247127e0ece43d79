/*
 * Holds the data for an NPC. The NPC table entry for TypeID supplies the NPC id, entity ID,
 * display name, rotation flag and any belongings. The model is a fixed stationary description.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class NPCData : ActorData
    {
        // npcID
        public uint npcID;

        public NPCData(uint uid, PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            SetModelInfo();
        }

        /// <summary>
        /// 是都可以被摇动属性
        /// </summary>
        public bool CanRotate { get; set; }

        /// <summary>
        /// 设置角色的基础信息
        /// </summary>
        public override void SetBaseInfo()
        {
            NpcECont _npc = NPCTable.GetNPCByID((uint)TypeID);
            // With no table entry, none of these fields is changed, including gotWeapons.
            // Otherwise, movability 1 enables rotation and any other value disables it.
            if (_npc != null)
            {
                npcID = _npc.id;

                // 形象ID
                EntityID = _npc.entityId;

                // 表现名字（可能会改）
                NickName = _npc.title;

                // 是否可转动
                CanRotate = _npc.movability == 1 ? true : false;

                // 武器
                gotWeapons = false;
                // gotWeapons is reset before the optional belongings are handed to SetPropOnActor.
                // belongingsSpecified tells whether the entry carries that field at all.
                if (_npc.belongingsSpecified)
                {
                    // 外观显示ID(最终都会配置为0，改为武器ID)
                    uint _mos = _npc.belongings;
                    SetPropOnActor(_mos);
                }
            }
        }

        public override void SetModelInfo()
        {
            baseModelInfoECont = new ModelInfoECont();
            baseModelInfoECont.width = 1f;
            baseModelInfoECont.speed = 0;
            baseModelInfoECont.flyrate = 0;
            baseModelInfoECont.shakerate = 0;
            baseModelInfoECont.height = 2;
            baseModelInfoECont.scale = 1;
            baseModelInfoECont.size = 1;
            SetModelInfo(baseModelInfoECont);
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Npc;
            }
        }
    }
}
