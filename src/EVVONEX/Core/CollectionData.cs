/*
 * Holds the data for a collectable object. The constructor applies the prop set, takes the entity
 * ID from the collect table entry for collectID, and sets a fixed stationary model.
 * CollectCampType decides from campID who may collect it, and the static GetShowName rewrites the
 * displayed name of collectables of the anger type.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class CollectionData : ActorData
    {
        /// <summary>
        /// collectType value for which GetShowName builds the name from a format text instead of
        /// using the given name.
        /// </summary>
        const uint ANGER_COLLECT_TYPE = 2;

        public CollectionData(uint uid, PActorPropSet actorSet)
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            SetModelInfo();
        }

        public override void SetBaseInfo()
        {
            CollectECont _cont = CollectTable.GetCollectByID((uint)collectID);
            if (_cont != null)
            {
                // 形象id
                EntityID = _cont.entityId;
            }
            else
            {
                // When the entry is missing, EntityID keeps its previous value and only a log line
                // is written.
                CustomDebug.Log("ID为:" + collectID + "的采集物未配置");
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
                return EActorType.Collection;
            }
        }


        /// <summary>
        /// 采集物  是否可采集判断
        /// </summary>
        /// <param name="refActor"></param>
        /// <returns></returns>
        public int CollectCampType(Actor refActor)
        {
            // 采集物没配置帮会，任何阵营可采集
            if (campID == 0)
            {
                return 0;
            }
            else
            {
                // 自己阵营可采集
                ActorData _actorData = refActor.ActData;
                int _campID = _actorData.campID;
                // Result codes: 0 when campID is 0 (no camp set), 1 when refActor's camp equals
                // it, 2 otherwise. For example, campID 5 with a reference actor in camp 3 gives 2.
                if (_campID == campID)
                {
                    return 1;
                }
            }

            // 非自身阵营，不可采集
            return 2;
        }

        /// <summary>
        /// 应对特殊处理采集物名字
        /// </summary>
        /// <returns></returns>
        public static string GetShowName(Actor actor, string name)
        {
            CollectECont _stageCont = CollectTable.GetCollectByID((uint)actor.ActData.collectID);
            if (_stageCont != null && _stageCont.collectType == ANGER_COLLECT_TYPE)
            {
                uint _uid = _stageCont.argsName;
                // The format text ID comes from argsName, and the format gets the entry's name
                // text and its angry value. If that format text is missing, the incoming name is
                // returned unchanged.
                string _format = TextTable.GetTextByID((int)_uid);
                if (_format != null)
                {
                    string _name = TextTable.GetTextByID((int)_stageCont.name);
                    name = string.Format(_format, _name, _stageCont.angry);
                }
            }

            return name;
        }
    }
}
