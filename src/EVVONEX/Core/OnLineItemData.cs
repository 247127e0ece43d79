/*
 * Holds the data for an item lying in the world and decides whether the local player may pick it
 * up. Base info comes from the item table by ItemID. BagType maps the item's table type to a bag
 * type through a static map built once from constant-table text. IsItemCanBePickedByPlayer runs
 * ordered checks on pick state, player presence, bag space, ownership and, for AI pickup, quality
 * settings, and returns the code of the first check that fails.
 */
using UnityEngine;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class OnLineItemData : ActorData
    {
        // 武器物品类型
        const uint WEAPON_ITEM_TYPE = 16;

        // 背包类型配置ID
        const int ITEM_BAG_TYPE_CONST_ID = 43000;

        // 拾取设置开启
        const int PICK_STATE_OPEN = 1;

        // 拾取判断结果
        const int PICK_RESULT_CAN_PICK = 0;
        const int PICK_RESULT_ALREADY_PICKED = 1;
        const int PICK_RESULT_NO_PLAYER = 2;
        const int PICK_RESULT_BAG_FULL = 3;
        const int PICK_RESULT_NOT_OWNER = 4;
        const int PICK_RESULT_QUALITY_LOW = 5;

        /// <summary>
        /// Shared by all instances and built lazily on the first BagType read. Keys are item table
        /// types and values are bag types.
        /// </summary>
        private static Dictionary<int, int> ITEM_TYPE_TO_BAG_TYPE_MAP;
        public OnLineItemData(uint uid, PActorPropSet actorSet) 
        {
            guid = uid;
            SetActorProp(actorSet);
            // SetModelInfo is not called here, and its override is empty.
            SetBaseInfo();
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Item;
            }
        }

        public int Quality {get; set;}

        public uint ItemType { get; set; }

        public int ItemEContType { get; set; }

        public int BagType 
        {
            get
            {
                // After the first build the map is no longer null, even when the constant text was
                // empty. A missing configuration therefore yields -1 for every type without
                // rebuilding.
                if (ITEM_TYPE_TO_BAG_TYPE_MAP == null)
                {
                    SetItemBagMap();
                }
                if (ITEM_TYPE_TO_BAG_TYPE_MAP == null)
                {
                    return -1;
                }
                if (ITEM_TYPE_TO_BAG_TYPE_MAP.ContainsKey(ItemEContType))
                {
                    return ITEM_TYPE_TO_BAG_TYPE_MAP[ItemEContType];
                }
                else
                {
                    return -1;
                }
            }
        }


        public string GetTextColor()
        {
            // Qualities 1 to 6 each have their own color string. A quality of 0 and any other
            // value fall back to the quality 1 color.
            switch (Quality)
            {
                //白色(fcf7f6)  蓝色(2a94f7)  紫色(cc54f9)
                case 1:
                    return "#fcf7f6";
                case 2:
                    return "#2a94f7";
                case 3:
                    return "#cc54f9";
                case 4:
                    return "#fcc226";
                case 5:
                    return "#eb3838";
                case 6:
                    return "#f653d2";
                default:
                    // 白色
                    return "#fcf7f6";
            }
        }

        public override void SetModelInfo()
        {
            // 创建节点即可
        }

        public override void SetBaseInfo()
        {
            ItemECont _item = ItemTable.GetBaseInfoByTypeID(ItemID);

            // Height is fixed at 0.5 whether or not the item is found.
            Height = 0.5f;

            // 物品类型为武器
            if (_item != null)
            {
                NickName = _item.title;
                // Every item found in the table gets the weapon type here. IsWeapon is therefore
                // true for it, and false only when the lookup failed.
                ItemType = WEAPON_ITEM_TYPE;
                Quality = (int)_item.qua;
                ItemEContType = (int)_item.type;
            }

        }

        public bool IsWeapon()
        {
            if (ItemType == WEAPON_ITEM_TYPE)
            {
                return true;
            }

            return false;
        }

        public int IsItemCanBePickedByPlayer(bool isByAI)
        {
            // Checks run in this order and the first failure decides the result. For example, an
            // already picked item with a full bag returns 1, not 3.
            if (isPick)
            {
                return PICK_RESULT_ALREADY_PICKED;
            }

            Actor _player = ActorManager.Instance.Player;
            if (_player == null)
            {
                return PICK_RESULT_NO_PLAYER;
            }

            if (_player.CheckBagFull(BagType))
            {
                return PICK_RESULT_BAG_FULL;
            }

            if (!IsPickItemBelongToMe())
            {
                return PICK_RESULT_NOT_OWNER;
            }

            // Quality is checked only for AI pickup; a manual pickup skips it.
            if (isByAI && !IsPickItemQualityEnough())
            {
                return PICK_RESULT_QUALITY_LOW;
            }

            return PICK_RESULT_CAN_PICK;
        }

        private bool IsPickItemQualityEnough()
        {
            if (!IsWeapon())
            {
                return true;
            }

            switch (Quality)
            {
                // Qualities 0 and 4 to 6 always pass, along with unknown values. Qualities 1 and 2
                // follow the white-and-blue setting, and 3 follows the purple setting.
                case 0:
                case 4:
                case 5:
                case 6:
                    return true;
                case 1:
                case 2:
                    int _state = GameSetting.GetWhiteAndBluePickState();
                    if (_state == PICK_STATE_OPEN)
                    {
                        return true;
                    }
                    return false;

                case 3:
                    int _state2 = GameSetting.GetPurplePickState();
                    if (_state2 == PICK_STATE_OPEN)
                    {
                        return true;
                    }
                    return false;
                default:
                    return true;
            }
        }

        private bool IsPickItemBelongToMe()
        {
            List<long> _toList = OwnerUidList;
            // An item with no owner list can be picked by anyone.
            if (_toList == null || _toList.Count == 0)
            {
                return true;
            }

            for (int i = 0; i < _toList.Count; i++)
            {
                long _uid = _toList[i];
                if (_uid == UserDataManager.Instance.DBID)
                {
                    return true;
                }
            }
            return false;
        }

        private void SetItemBagMap()
        {
            ITEM_TYPE_TO_BAG_TYPE_MAP = new Dictionary<int, int>();
            string _typeIDStr = ConstTable.GetContentByID(ITEM_BAG_TYPE_CONST_ID);
            if (string.IsNullOrEmpty(_typeIDStr))
            {
                return;
            }
            _typeIDStr = _typeIDStr.Replace("[", string.Empty);
            _typeIDStr = _typeIDStr.Replace("]", string.Empty);
            // The constant holds flat pairs of a constant-table ID and a bag type. For example,
            // text "[101,2]" with constant 101 holding "[7,9]" maps item types 7 and 9 to bag 2.
            string[] _bagTypeArr = _typeIDStr.Split(',');
            for (int i = 0; i < _bagTypeArr.Length; i += 2)
            {
                int _key = int.Parse(_bagTypeArr[i]);
                int _value = int.Parse(_bagTypeArr[i + 1]);
                string _arrayStr = ConstTable.GetContentByID(_key);
                if (string.IsNullOrEmpty(_arrayStr))
                {
                    continue;
                }
                _arrayStr = _arrayStr.Replace("[", string.Empty);
                _arrayStr = _arrayStr.Replace("]", string.Empty);
                string[] _stateArr = _arrayStr.Split(',');
                for (int j = 0; j < _stateArr.Length; j++)
                {
                    int _itemType = -1;
                    // Entries that fail to parse stay -1 and are skipped. An item type that is
                    // already mapped keeps its first bag.
                    int.TryParse(_stateArr[j], out _itemType);

                    if (_itemType > -1 && !ITEM_TYPE_TO_BAG_TYPE_MAP.ContainsKey(_itemType))
                    {
                        ITEM_TYPE_TO_BAG_TYPE_MAP.Add(_itemType, _value);
                    }
                }
            }
        }
    }
}
