/*
 * Holds the data for a monster. The monster table entry for TypeID fills its type, entity ID,
 * name, BossBloodLine and any belongings, and the model description comes from the monster table
 * by the same TypeID. IsBoss and NeedShowNameHud decide whether a boss shows a name. The static
 * CheckMonsterSpecialName builds a boss's displayed name from a special-name array, camp and
 * server names, and text-table formats.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class OnLineMonsterData : ActorData
    {
        // boss怪物类型
        const int BOSS_MONSTER_TYPE = 3;

        // npc阵营ID
        const int NPC_CAMP_ID = 0;

        // 默认阵营名字文本ID
        const int HUMAN_DEFAULT_CAMP_NAME = 128016;

        // 名字显示方式
        const int NAME_TYPE_OTHER_SERVER = 1;
        const int NAME_TYPE_MY_SERVER_OTHER_CAMP = 2;

        /// <summary>
        /// Cached by SetBaseInfo; it is null when the table has no entry for TypeID.
        /// </summary>
        MonsterECont monsterECont;
        public OnLineMonsterData(uint uid,PActorPropSet actorSet)
        {
            guid = uid;
            SetActorProp(actorSet);
            SetBaseInfo();
            SetModelInfo();
        }

        public int MonsterType { get; set; }

        public bool IsBoss()
        {
            if (MonsterType == BOSS_MONSTER_TYPE)
            {
                return true;
            }
            return false;
        }

        public int BossBloodLine { get; set; }

        public override void SetBaseInfo()
        {
            monsterECont = MonsterTable.GetMonsEContByID(TypeID);
            // Without an entry nothing is set, so MonsterType keeps its previous value (0 for a
            // new instance) and IsBoss is false.
            if (monsterECont != null)
            {
                // RushSpeed is zeroed whenever the entry exists.
                RushSpeed = 0;
                MonsterType = (int)monsterECont.type;
                // 模型ID
                EntityID = monsterECont.entityID;
                // 怪物名字
                NickName = TextTable.GetTextByID((int)monsterECont.nameid);

                BossBloodLine = (int)monsterECont.hpline;

                // 武器
                gotWeapons = false;
                if (monsterECont.belongingsSpecified)
                {
                    // 外观显示ID(最终都会配置为0，改为武器ID)
                    uint _mos = monsterECont.belongings;
                    SetPropOnActor(_mos);
                }
            }
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Monster;
            }
        }

        public override void SetModelInfo()
        {
            baseModelInfoECont = MonsterTable.GetModelInfoByMonsterID(TypeID);
            SetModelInfo(baseModelInfoECont);
        }

        #region 为boss规定不同的显示名字
        /// <summary>
        /// 判断该BOSS是否需要显示名字
        /// 读表里的rollname判断，为0不显示,默认显示
        /// </summary>
        /// <returns></returns>
        public bool NeedShowNameHud()
        {
            if (IsBoss())
            {
                int [] _rollType = MonsterTable.GetSpecailNameArray(TypeID);
                // A boss shows its name only if it has a special-name array; every non-boss shows
                // it.
                if (_rollType != null)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置名字显示方式
        /// </summary>
        public static string CheckMonsterSpecialName(Actor target, string name, int type)
        {
            string _name = name;
            if (target != null)
            {
                // boss读取rollname属性判断名字显示方式
                MonsterECont _monsterECont = MonsterTable.GetMonsEContByID(target.ActData.TypeID);
                if (_monsterECont == null)
                {
                    return name;
                }
                int[] _specailNameArray = MonsterTable.GetSpecailNameArray(target.ActData.TypeID);
                if (_specailNameArray != null)
                {
                    // Element 0 selects the mode. Mode 1 uses a per-type text ID with camp names,
                    // and mode 2 uses element 1 with the angry value. Any other mode keeps the
                    // incoming name.
                    switch (_specailNameArray[0])
                    {
                        case 1:
                            // type doubles as the array index, so type 1 reads element 1 and type
                            // 2 reads element 2.
                            int _uid = _specailNameArray[type];
                            string _campName = DupDataManager.Instance.GetCampName(target.ActData.campID);

                            int _npcCampId = NPC_CAMP_ID;
                            // Camp 0 is treated as the NPC camp and shown with the default camp
                            // name text instead of the name from DupDataManager.
                            if (target.ActData.campID == _npcCampId)
                            {
                                _campName = TextTable.GetTextByID(HUMAN_DEFAULT_CAMP_NAME);
                            }
                            string _touchString = TextTable.GetTextByID(_uid);
                            // Type 1 formats the text with the name and camp. Type 2 also puts the
                            // camp's server name first. Any other type uses the text unformatted.
                            if (type == NAME_TYPE_OTHER_SERVER)
                            {
                                _touchString = string.Format(_touchString, name, _campName);
                            }
                            else if (type == NAME_TYPE_MY_SERVER_OTHER_CAMP)
                            {
                                string _serverName = DupDataManager.Instance.GetCampServerName(target.ActData.campID);
                                _touchString = string.Format(_touchString, _serverName, name, _campName);
                            }
                            _name = _touchString;
                            break;
                        case 2:
                            int _uid2 = _specailNameArray[1];
                            string _touchString2 = TextTable.GetTextByID(_uid2);
                            _touchString2 = string.Format(_touchString2, name, _monsterECont.angry);
                            _name = _touchString2;
                            break;
                    }
                }
            }
            return _name;
        }

        #endregion
    }
}
