/*
 * Keeps every actor in three views that AddActor and RemoveActor update together: one flat list, a
 * dictionary keyed by GUID, and an array of 32 per-type lists indexed by the integer value of
 * EActorType. An actor without ActData is filed under type slot 0. Lookups by GUID return null
 * when the actor is absent. A lookup by type returns null for a type that has never had an actor
 * added, or for any type after Clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace EVVONEX.Core
{
    public class ActorCollection
    {
        private List<Actor> actors;                 //所有玩家
        private Dictionary<uint, Actor> actorsByID;  // 记录玩家 ID
        /// <summary>
        /// Valid indices are 0 to 31. Each slot stays null until the first actor of that type is
        /// added.
        /// </summary>
        private List<Actor>[] actorsByType;          //记录玩家类型
        private const int typeCount = 32;             //类型数量                   

        /// <summary>
        /// 构造 
        /// </summary>
        public ActorCollection()
        {
            actors = new List<Actor>(512);
            actorsByID = new Dictionary<uint, Actor>(512);
            actorsByType = new List<Actor>[typeCount];
        }

        /// <summary>
        /// 添加实体
        /// </summary>
        public void AddActor(Actor actor)
        {
            if (actor == null)
            {
                return;
            }
            uint guid = actor.GUID;
            int actType = 0; //actor类型
            if (actor.ActData != null)
            {
                EActorType actorType = actor.ActData.ActorType;
                actType = (int)actorType;
            }

            if (!actors.Contains(actor))   //是否已经包含此玩家
            {
                actors.Add(actor);
            }

            // If another actor already holds this GUID, the dictionary keeps the first one, while
            // the list and the type bucket still receive the new actor.
            if (!actorsByID.ContainsKey(guid))
            {
                actorsByID.Add(guid, actor);
            }

            if (actorsByType[actType] == null) //当前类型是否存在
            {
                actorsByType[actType] = new List<Actor>(256);
            }

            if (!actorsByType[actType].Contains(actor)) //是否已经包含此玩家
            {
                actorsByType[actType].Add(actor);
            }
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public void RemoveAllActors(EActorType actType)
        {
            int typeI = (int)actType;
            if (actorsByType[typeI] != null)
            {
                // Each actor in the bucket is removed from the list and from the dictionary by its
                // GUID.
                foreach (var act in actorsByType[typeI])
                {
                    if (act != null)
                    {
                        uint guid = act.GUID;
                        actorsByID.Remove(guid);
                        actors.Remove(act);
                    }
                }
                // The bucket is emptied but kept, so this[actType] returns an empty list
                // afterwards rather than null.
                actorsByType[typeI].Clear();
            }
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        public void RemoveActor(Actor actor)
        {
            if (actor == null)
            {
                return;
            }
            uint guid = actor.GUID;
            // The slot comes from the actor's current ActData. Its type must still match the one
            // it was added under, or its bucket entry is left in place.
            int actType = 0; //actor类型
            if (actor.ActData != null)
            {
                EActorType actorType = actor.ActData.ActorType;
                actType = (int)actorType;
            }
            if (actors.Contains(actor))   //是否已经包含此玩家
            {
                actors.Remove(actor);
            }
            if (actorsByID.ContainsKey(guid))
            {
                actorsByID.Remove(guid);
            }

            if (actorsByType[actType] != null) //当前类型是否存在
            {
                if (actorsByType[actType].Contains(actor)) //是否已经包含此玩家
                {
                    actorsByType[actType].Remove(actor);
                }
            }
            actor = null;
        }

        /// <summary>
        /// Returns the live list, not a copy. Edits made through it bypass the GUID and type views.
        /// </summary>
        public List<Actor> All
        {
            get
            {
                return actors;
            }
        }


        public int Count
        {
            get
            {
                if (actors != null)
                {
                    return actors.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// 判断是否已经存在
        /// </summary>
        public bool Contains(uint id)
        {
            // Goes through the GUID indexer, which returns null for unknown ids.
            if (this[id] != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据类型 
        /// </summary>
        public List<Actor> this[EActorType actorType]
        {
            get
            {
                int type = (int)actorType;
                // Null when no actor of this type has been added since construction or the last
                // Clear.
                return actorsByType[type];
            }
        }

        /// <summary>
        /// 根据id获取act
        /// </summary>
        public Actor this[uint guid]
        {
            get
            {
                if (actors == null)
                {
                    return null;
                }
                if (actorsByID.ContainsKey(guid))
                {
                    return actorsByID[guid];
                }
                return null;
            }
        }

        public void Clear()
        {
            actors.Clear();
            actorsByID.Clear();
            // A new bucket array is allocated, so every type lookup returns null until AddActor
            // fills that slot again.
            actorsByType = new List<Actor>[typeCount];

        }


    }
}
