/*
 * Builds PActorPropSet messages for pets, riders, wings, story actors and countdown actors. Each
 * set holds only a PMonsterProp whose monsterId is the given id. The overloads that take an owner
 * return null when the owner cannot be found through ActorManager, or when the GameObject is null.
 * The owner is checked but not written into the set.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 创建不同类型的ActorInfo
    /// </summary>
    public class ActorInfoCreator
    {
        /// <summary>
        /// 获取宠物属性集合
        /// </summary>
        /// <param name="belongActorID">
        /// 所属角色的ID
        /// </param>
        /// <param name="petEntityID">
        /// 宠物的实体ID
        /// </param>
        public static PActorPropSet GetPetPropSet(uint belongActorID, int petEntityID)
        {
            // The owner is only looked up to check that it exists. An unknown id yields null.
            Actor belongActor = ActorManager.Instance.GetActorByUID(belongActorID);
            if (belongActor != null)
            {
                PActorPropSet actorPropSet = new PActorPropSet();
                PMonsterProp monsterProp = new PMonsterProp();
                monsterProp.monsterId = petEntityID;
                actorPropSet.monsterProp = monsterProp;
                return actorPropSet;
            }

            return null;
        }

        /// <summary>
        /// Builds the same shape as the pet set, with the same owner check.
        /// </summary>
        public static PActorPropSet GetRiderPropSet(uint belongActorID, int petEntityID)
        {
            Actor belongActor = ActorManager.Instance.GetActorByUID(belongActorID);
            if (belongActor != null)
            {
                PActorPropSet actorPropSet = new PActorPropSet();
                PMonsterProp monsterProp = new PMonsterProp();
                monsterProp.monsterId = petEntityID;
                actorPropSet.monsterProp = monsterProp;
                return actorPropSet;
            }

            return null;
        }

        public static PActorPropSet GetWingPropSet(uint belongActorID, int petEntityID)
        {
            Actor belongActor = ActorManager.Instance.GetActorByUID(belongActorID);
            if (belongActor != null)
            {
                PActorPropSet actorPropSet = new PActorPropSet();
                PMonsterProp monsterProp = new PMonsterProp();
                monsterProp.monsterId = petEntityID;
                actorPropSet.monsterProp = monsterProp;
                return actorPropSet;
            }

            return null;
        }

        /// <summary>
        /// Takes the owner as a GameObject; only a null check is made.
        /// </summary>
        public static PActorPropSet GetWingPropSet(GameObject belongGO, int petEntityID)
        {
            if (belongGO != null)
            {
                PActorPropSet actorPropSet = new PActorPropSet();
                PMonsterProp monsterProp = new PMonsterProp();
                monsterProp.monsterId = petEntityID;
                actorPropSet.monsterProp = monsterProp;
                return actorPropSet;
            }

            return null;
        }

        /// <summary>
        /// There is no owner check, so a set is always returned.
        /// </summary>
        public static PActorPropSet GetStoryActorPropSet(int petEntityID)
        {
            PActorPropSet actorPropSet = new PActorPropSet();
            PMonsterProp monsterProp = new PMonsterProp();
            monsterProp.monsterId = petEntityID;
            actorPropSet.monsterProp = monsterProp;
            return actorPropSet;
        }

        /// <summary>
        /// Countdown  设置属性集合
        /// </summary>
        public static PActorPropSet GetCountDownActorPropSet(int entityID)
        {
            // entityID is written into monsterId, as the other builders do.
            PActorPropSet actorPropSet = new PActorPropSet();
            PMonsterProp monsterProp = new PMonsterProp();
            monsterProp.monsterId = entityID;
            actorPropSet.monsterProp = monsterProp;
            return actorPropSet;
        }
    }
}
