/*
 * Holds the data for a stone actor. EntityID is TypeID itself. The model description is picked
 * from a static list of model info IDs, read once from a constant-table entry and indexed by
 * TypeID minus 1. When the list, the index or the model info is missing, a fixed default model is
 * used instead.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class StoneData : ActorData
    {
        // 模型ID列表配置ID
        const int MODEL_ID_LIST_CONST_ID = 50208;

        /// <summary>
        /// Shared by every instance. It stays null when the constant text is empty, so the next
        /// GetModelInfo call tries to read it again.
        /// </summary>
        private static List<int> ROLE_TYPE_TO_MODEL_INFO_ID;

        public StoneData(uint uid, PActorPropSet actorSet) 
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
            // roleType即typeID配置的是8000100，代表真实配置
            EntityID = (uint)TypeID;
        }

        public override void SetModelInfo()
        {
            //  走面片碎片化   独立去配模型ID
            baseModelInfoECont = GetModelInfo();
            SetModelInfo(baseModelInfoECont);
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Stone;
            }
        }

        private void initRoleTypeId()
        {
            string _modelIdStr = ConstTable.GetContentByID(MODEL_ID_LIST_CONST_ID);
            if (!string.IsNullOrEmpty(_modelIdStr))
            {
                ROLE_TYPE_TO_MODEL_INFO_ID = new List<int>();
                _modelIdStr = _modelIdStr.Replace("[", string.Empty);
                _modelIdStr = _modelIdStr.Replace("]", string.Empty);
                string[] _modeArr = _modelIdStr.Split(',');
                for (int i = 0; i < _modeArr.Length; i++)
                {
                    int _model = -1;
                    // Entries that fail to parse stay -1 and are dropped, which shifts the
                    // positions of all later entries.
                    int.TryParse(_modeArr[i], out _model);
                    if (_model > -1)
                    {
                        ROLE_TYPE_TO_MODEL_INFO_ID.Add(_model);
                    }
                }
            }
        }

        private ModelInfoECont GetModelInfo()
        {
            if (ROLE_TYPE_TO_MODEL_INFO_ID == null)
            {
                initRoleTypeId();
            }
            // TypeID 1 selects the first list entry. A TypeID of 0 or below, or one larger than
            // the list count, falls back to the default.
            int _index = TypeID - 1;
            baseModelInfoECont = null;
            if (ROLE_TYPE_TO_MODEL_INFO_ID != null && _index >= 0 && _index < ROLE_TYPE_TO_MODEL_INFO_ID.Count)
            {
                int _modelId = ROLE_TYPE_TO_MODEL_INFO_ID[_index];
                baseModelInfoECont = ModelInfoTable.GetModelInfoCont(_modelId);
            }
            // Covers an out-of-range index, a missing list and a null result from ModelInfoTable.
            if (baseModelInfoECont == null)
            {
                baseModelInfoECont = new ModelInfoECont();
                baseModelInfoECont.width = 1f;
                baseModelInfoECont.speed = 0;
                baseModelInfoECont.flyrate = 0;
                baseModelInfoECont.shakerate = 0;
                baseModelInfoECont.height = 2;
                baseModelInfoECont.scale = 1;
                baseModelInfoECont.size = 1;
            }
            return baseModelInfoECont;
        }
    }
}
