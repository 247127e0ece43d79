/*
 * Creates a dropped-item actor whose visible part is an effect rather than a loaded model. The
 * item's base info is looked up by ItemID. If the fx1 path is specified, it is turned into an
 * effect object, and OnActorSkinCreated is called directly with that object or with null. The
 * effect gets an ItemStateControl that starts either the born motion or the static state, is
 * scaled down and shows a drop-item HUD. No ModelEntityCreater is used, so destruction stops the
 * effect and removes the state component instead of recycling a model.
 */
using UnityEngine;
using CusProtobuf;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class ItemEntityCreater : ActorEntityCreater
    {
        public ItemEntityCreater()
        {

        }

        //创建角色
        public override GameObject CreateActorToScene(Actor act)
        {
            actor = act;

            //GameObject
            string goName = actor.ActData.ActorType + "_" + actor.GUID; //gameobject名字

            rootGO = new GameObject(goName);
            rootGO.transform.position = actor.Pos;
            rootGO.transform.rotation = actor.Rotation;

            actor.ActEntity = rootGO;

            //创建特效
            int assetId = act.ActData.ItemID;
            // With no table entry for the item ID, OnActorSkinCreated is never called, so
            // IsEntityCreated stays false and destroy only removes the root.
            ItemECont itemCont = ItemTable.GetBaseInfoByTypeID(assetId);
            if (itemCont != null)
            {
                string path = null;
                if (itemCont.fx1Specified)
                {
                    path = itemCont.fx1;
                }
                GameObject effectGo = null;
                // An unspecified or empty fx1 leaves effectGo null; the item is still flagged
                // created and gets its HUD, but it has no effect object.
                if (string.IsNullOrEmpty(path))
                {

                }
                else
                {
                    effectGo = EffectManager.Instance.CreateSkillEffect(path, 0);
                }
                
                OnActorSkinCreated(null, effectGo);
            }

            return rootGO;
        }

        //角色皮肤创建后
        public override void OnActorSkinCreated(string name, object root)
        {
            // innerGO is assigned before the server-data check so that a freshly made effect can
            // still be stopped when the actor has lost its server data.
            innerGO = root as GameObject;
            if (actor.HasServerCreateActorData == false)
            {
                if (innerGO != null)
                {
                    EffectManager.Instance.StopEffect(innerGO);
                }
                return;
            }

            //增加脚本状态管理
            if (innerGO != null)
            {
                ItemStateControl itemStateControl = innerGO.AddComponent<ItemStateControl>();

                // Only the Born state plays the spawn motion; any other ItemState value puts the
                // item straight into the static state.
                if (actor.ActData.ItemState == (int)EFyItemState.Born)
                {
                    //生成物品执行闪烁运动
                    itemStateControl.ItemBorn(this.actor);
                }
                else
                {
                    itemStateControl.ItemStatic(this.actor);
                }

                // Kept on the actor so that OnActorDestory can find and remove this component
                // later.
                this.actor.ActStateControl = itemStateControl as ActorStateControl;
            }

            ResetRootGO(innerGO);
            

            actor.InnerGO = innerGO;

            if (innerGO != null)
            {
                // Vector3.one * 0.3f gives a uniform scale of (0.3, 0.3, 0.3) on the effect
                // object.
                innerGO.transform.localScale = Vector3.one * 0.3f;
            }

            actor.IsEntityCreated = true;

            TryCreateBuffFX();

            //创建下落物品HUD
            HUDManager.Instance.ShowHUDName(actor, EHUDType.DropItemOverheadName);
        }

        public override void DelayUpdate()
        {

        }
        
        public override void OnActorDestory(Actor actor)
        {
            this.actor = actor;
            innerGO = actor.InnerGO;
            
            if (actor.IsEntityCreated == false) //ava loader not finish cb, destory it directly.
            {
                GameObject.Destroy(rootGO);
            }
            else
            {
                //销毁物品脚本
                HUDManager.Instance.HideHUDName(actor);

                rootGO = actor.ActEntity;
                if (innerGO != null)
                {
                    innerGO.transform.SetParent(null); //解除关联关系
                }

                if (actor.ActStateControl != null)
                {
                    ActorStateControl actorSC = actor.ActStateControl;
                    if (actorSC != null)
                    {
                        // DestroyImmediate removes the component at once instead of at the end of
                        // the frame, and the reference is cleared so the actor keeps no destroyed
                        // control.
                        GameObject.DestroyImmediate(actorSC);
                        actor.ActStateControl = null;
                    }
                }
                
                if (innerGO != null)
                {
                    // The effect was detached above, so destroying the root does not remove it; it
                    // is stopped through EffectManager instead.
                    EffectManager.Instance.StopEffect(innerGO);
                }
                

                actor.InnerGO = null;


                GameObject.Destroy(rootGO);
            }
            
            actor.IsEntityCreated = false;
        }
    }
}
