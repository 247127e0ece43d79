/*
 * Shows one weapon on an actor by taking an object from PropResManager by name and copying a
 * bone's world position and rotation onto it each frame. ChangeProp recycles the previous object
 * and queues a request. PropLoad keeps the answer only if it still matches the current name, so a
 * weapon swapped during loading goes straight back to the pool. The target bone is looked up in
 * Init and again whenever the owner object changes.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    //武器
    public class WeaponInstance : PropInstance
    {
        string currentPropResName;
        GameObject rootGO;

        public override void Init(EPropInstanceType insType, Actor actor)
        {
            this.actor = actor;
            rootGO = actor.InnerGO;

            propInstanceType = insType;

            string boneName = boneNames[(int)propInstanceType];
            parentTrans = FindDeepChild(rootGO.transform, boneName);
        }

        /// <summary>
        /// For a bare object with no actor; in that case PropLoad leaves the loaded object's layer
        /// unchanged.
        /// </summary>
        public void Init(EPropInstanceType insType, GameObject innerGO)
        {
            rootGO = innerGO;

            propInstanceType = insType;

            string boneName = boneNames[(int)propInstanceType];
            parentTrans = FindDeepChild(rootGO.transform, boneName);
        }

        public override void ResetParent()
        {
            GameObject go = actor.InnerGO;
            ResetGO(go);
        }

        /// <summary>
        /// The bone is looked up again only when a different object is given.
        /// </summary>
        public void ResetGO(GameObject innerGO)
        {
            if (rootGO == innerGO)
            {
                return;
            }
            rootGO = innerGO;

            string boneName = boneNames[(int)propInstanceType];
            parentTrans = FindDeepChild(rootGO.transform, boneName);
        }

        //武器滞后，实体创建后请求武器卸载
        public void Hide()
        {
            if (currentPropResName != null)
            {
                RecycleWeapon(currentPropResName);
                currentPropResName = null;
            }
        }

        /// <summary>
        /// The same name does nothing, and an empty or null name only removes the current weapon.
        /// An old weapon still loading is not recycled here; PropLoad returns it once it arrives,
        /// because its name no longer matches.
        /// </summary>
        public void ChangeProp(string resName)
        {
            if (currentPropResName != resName)
            {
                if (currentPropResName != null)
                {
                    RecycleWeapon(currentPropResName);
                }

                currentPropResName = resName;
                if (!string.IsNullOrEmpty(currentPropResName))
                {
                    ResRequest request = new ResRequest(currentPropResName, PropLoad, false);
                    PropResManager.Instance.RequestProp(request);
                }
            }
        }

        /// <summary>
        /// Does nothing until an object has loaded, and in that case also leaves the name as it is.
        /// </summary>
        void RecycleWeapon(string weaponName)
        {
            if (!string.IsNullOrEmpty(weaponName) && propGO != null)
            {
                PropResManager.Instance.RecycleProp(weaponName, propGO);
                currentPropResName = null;
                propGO = null;
            }
        }

        public override void Update()
        {
            if (parentTrans == null || propGO == null)
            {
                return;
            }
            // The weapon is not parented to the bone, so its pose is copied here every frame.
            propGO.transform.position = parentTrans.position;
            propGO.transform.rotation = FormatChangeTool.QuaternionFromMatrix(parentTrans.localToWorldMatrix);
        }

        /// <summary>
        /// A loaded object for the current name gets the Player layer when the actor is under
        /// player control, and the Actor layer otherwise.
        /// </summary>
        void PropLoad(string id, object oj)
        {
            if (id == currentPropResName)
            {
                propGO = oj as GameObject;
                if (actor != null)
                {
                    if (actor.IsUnderPlayControl)
                    {
                        propGO.layer = LayerMask.NameToLayer("Player");
                    }
                    else
                    {
                        propGO.layer = LayerMask.NameToLayer("Actor");
                    }
                }             
            }
            else
            {
                PropResManager.Instance.RecycleProp(id, oj as GameObject);
            }
        }

        public override string GetResName()
        {
            return currentPropResName;
        }

        /// <summary>
        /// Clearing the name also means any load still in flight is recycled when PropLoad receives
        /// it.
        /// </summary>
        public override void Destroy()
        {
            if (propGO != null)
            {
                PropResManager.Instance.RecycleProp(currentPropResName, propGO);
                propGO = null;
            }
            currentPropResName = null;
        }
    }
}
