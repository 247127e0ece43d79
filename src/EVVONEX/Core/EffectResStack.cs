/*
 * Holds the objects for one effect name as a stack whose bottom element is the loaded prefab used
 * as a prototype, with recycled copies above it. The active flag tells the manager whether the
 * stack can serve and accept objects or must be loaded again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    //资源栈
    public class EffectResStack
    {
        private string fxName;
        private int length;
        private Stack<GameObject> fxstack;
        private bool isActive;
        public EffectResStack(string name)
        {
            isActive = true;
            fxName = name;
            length = fxName.Length;
            fxstack = new Stack<GameObject>();
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }
        }

        public int Count
        {
            get
            {
                return fxstack.Count;
            }
        }

        public void SetActive(bool isActive)
        {
            this.isActive = isActive;
        }

        public void Push(GameObject g)
        {
            fxstack.Push(g);
        }

        public GameObject Pop()
        {
            return fxstack.Pop();
        }

        public GameObject Peek()
        {
            return fxstack.Peek();
        }

        //移除所有实例
        public void DestroyAllStackIns()
        {
            int c = fxstack.Count;
            if (c > 1)
            {
                // Pops c - 1 objects, so the prototype at the bottom stays. Example: 4 objects
                // destroy 3 copies and leave 1.
                for (int i = 1; i < c; i++)
                {
                    GameObject g = fxstack.Pop();
                    if (g != null)
                    {
                        UnityEngine.GameObject.Destroy(g);
                    }
                }
            }
        }

        /// <summary>
        /// 回收 planbyd路径包 即 畸变原型包 以及 预设包 的内存
        /// </summary>
        public void DestroyAB()
        {
            // The prefab resource is released from PrefabLab first. The loop then empties the
            // stack, destroying every copy but dropping the last object, the prototype, without
            // calling Destroy.
            string path = PathManager.EffectResGOPath(fxName);
            PrefabLab.Instance.RemoveRes(path);
            while (fxstack.Count > 0)
            {
                int tmp_size = fxstack.Count;

                GameObject tmp_Obj = fxstack.Pop();

                if (tmp_size > 1)
                {
                    if (tmp_Obj != null)
                    {
                        UnityEngine.GameObject.Destroy(tmp_Obj);
                    }
                }
            }
        }

        public bool IsThis(string name)
        {
            if (string.Equals(fxName, name))
            {
                return true;
            }
            return false;
        }
    }
}
