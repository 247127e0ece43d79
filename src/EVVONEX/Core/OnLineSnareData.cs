/*
 * Holds the data for a snare actor, which only applies its prop set and reports EActorType.Snare.
 * SetBaseInfo and SetModelInfo are both empty, and the constructor calls only SetBaseInfo.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class OnLineSnareData : ActorData
    {
        public OnLineSnareData(uint uid,PActorPropSet actorSet)
        {
            guid = uid;
            SetActorProp(actorSet);

            SetBaseInfo();
        }

        /// <summary>
        /// 角色类型
        /// </summary>
        public override EActorType ActorType
        {
            get
            {
                return EActorType.Snare;
            }
        }

        public override void SetModelInfo()
        {
        }

        public override void SetBaseInfo()
        {
        }
    }
}
