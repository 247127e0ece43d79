/*
 * Base for objects attached to an actor: it keeps the owning actor, parent transform and spawned
 * object for subclasses, with virtual init, update, destroy and re-parent hooks that do nothing
 * here, plus a recursive lookup of a child by name.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class PropInstance
    {
        protected EPropInstanceType propInstanceType;

        protected Transform parentTrans;
        protected GameObject propGO;
        protected Actor actor;
        protected string[] boneNames = {"Bone002", "Bone004", "Bip001_Spine1", "Bone_wing"};

        public PropInstance()
        {

        }

        public virtual void Init(EPropInstanceType insType, Actor actor)
        {

        }

        public virtual void Update()
        {

        }

        public virtual void Destroy()
        {

        }

        public virtual void ResetParent()
        { 
  
        }

        /// <summary>
        /// 寻找所有子物体中的节点
        /// </summary>
        /// <param name="aParent"></param>
        /// <param name="aName"></param>
        /// <returns></returns>
        protected Transform FindDeepChild(Transform aParent, string aName)
        {
            // Depth-first pre-order search: the node itself is tested before its children, and the
            // first match in child order wins; null when no node in the subtree has that exact
            // name.
            if (string.Equals(aParent.name, aName))
            {
                return aParent;
            }

            for (int i = 0; i < aParent.childCount; i++)
            {
                var child = aParent.GetChild(i);
                var result = FindDeepChild(child, aName);
                if (result != null)
                    return result;
            }
            return null;
        }

        public virtual string GetResName()
        {
            return null;
        }
    }
}
