/*
 * ActorEntityFactory is a singleton created on first access. The first time it creates an actor,
 * it picks an ActorEntityCreater for the actor's type and caches it on actor.EntityCreater.
 * Scene-object creation is handed to that creater, and the result is stored in actor.ActEntity.
 * Destroy returns the actor to its cached creater. ActorCreateReq only wraps the actor to be
 * created.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.Core
{
    public struct ActorCreateReq
    {
        public Actor toCreateActor;

        public ActorCreateReq(Actor toCreateActor)
        {
            this.toCreateActor = toCreateActor;
        }
    }

    /// <summary>
    /// 实体工厂 负责不同类型实体的实体创建
    /// </summary>
    public class ActorEntityFactory
    {
        private static ActorEntityFactory instance;

        public ActorEntityFactory()
        {
        }

        public static ActorEntityFactory Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ActorEntityFactory();
                }
                return instance;
            }
        }

        /// <summary>
        /// 创建实体
        /// </summary>
        public void Create(Actor actor)
        {
            // Actors without server creation data get no entity, and no creater is cached for
            // them.
            if (!actor.HasServerCreateActorData)//如果没有执行服务创建角色,则不能实体化
            {
                return;
            }
            GameObject entity = null;       //创建的实体

            ActorData actorData = actor.ActData;
            ActorEntityCreater actorEntityCreater = actor.EntityCreater;
            // The creater is chosen only when none is cached. Later Create calls reuse it even if
            // the actor's transTask state has changed since.
            if (actorEntityCreater == null) //如果还没创建实体创建者
            {
                // A type with no case leaves the creater null. Null is then cached and no entity
                // is made, so the next call picks again.
                switch (actorData.ActorType)
                {
                    case EActorType.OnLinePlayer: //玩家角色
                        {
                            // Only the TryTrans state selects the transform creater. TryTransBack
                            // and every other state use the plain online-player creater.
                            if (IsTransformTask(actor))
                            {
                                actorEntityCreater = new OnlineTransformEntityCreater();
                            }
                            else if (IsTransformBackTask(actor))
                            {

                                actorEntityCreater = new OnlinePlayerEntityCreater();
                            }
                            else
                            {
                                actorEntityCreater = new OnlinePlayerEntityCreater();
                            }
                            break;
                        }
                    case EActorType.LoginActor://登陆角色
                        {
                            actorEntityCreater = new LoginEntityCreater();
                        }
                        break;
                    case EActorType.Monster: //怪物
                        actorEntityCreater = new MonsterEntityCreater();
                        break;
                    case EActorType.Item:
                        actorEntityCreater = new ItemEntityCreater();
                        break;
                    case EActorType.Npc://NPC
                        actorEntityCreater = new NPCEntityCreater();
                        break;
                    case EActorType.Follower://跟从者
                        actorEntityCreater = new FollowerEntityCreater();
                        break;
                    case EActorType.Pet: //宠物
                        actorEntityCreater = new PetEntityCreater();
                        break;
                    case EActorType.Mount: //坐骑
                        actorEntityCreater = new MountEntityCreater();
                        break;
                    case EActorType.Wing://翅膀
                        actorEntityCreater = new WingEntityCreater();
                        break;
                    case EActorType.Story: //剧情
                        actorEntityCreater = new StoryEntityCreater();
                        break;

                    case EActorType.Snare://陷井
                        actorEntityCreater = new SnareEntityCreater();
                        break;
                    case EActorType.CountDown://雪人魔法
                        actorEntityCreater = new CountDownEntityCreater();
                        break;
                    case EActorType.Collection: //Actor 类型-采集物
                        actorEntityCreater = new CollectionEntityCreater();
                        break;
                    case EActorType.Escort: //护送
                        actorEntityCreater = new EscortEntityCreater();
                        break;

                    case EActorType.Stone://石碑
                        actorEntityCreater = new StoneEntityCreater();
                        break;

                    case EActorType.Baby: //宝宝
                        actorEntityCreater = new BabyEntityCreater();
                        break;
                }
                actor.EntityCreater = actorEntityCreater;
            }
            if (actorEntityCreater != null)
            {
                entity = actorEntityCreater.CreateActorToScene(actor);  //创建实体
                // ActEntity is overwritten with whatever the creater returns, including null.
                actor.ActEntity = entity;
            }

        }

        private bool IsTransformTask(Actor actor)
        {
            if (actor != null && actor.transTask != null && actor.transTask.state == TransformTask.ETransTaskState.TryTrans)
            {
                return true;
            }
            return false;
        }

        private bool IsTransformBackTask(Actor actor)
        {
            if (actor != null && actor.transTask != null && actor.transTask.state == TransformTask.ETransTaskState.TryTransBack)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public void Destroy(Actor actor)
        {
            // The actor must be non-null. actor.EntityCreater keeps its value after this call.
            ActorEntityCreater actorEntityCreater = actor.EntityCreater;
            if (actorEntityCreater != null)
            {
                actorEntityCreater.OnActorDestory(actor);
                actorEntityCreater = null;
            }

        }
    }
}
