/*
 * Holds every registered dynamic scene object so they can be found by position and torn down
 * together.
 */
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Scene
{
    public class DynamicObjManager
    {
        static DynamicObjManager instance;

        public static DynamicObjManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DynamicObjManager();
                }
                return instance;
            }
        }

        List<DynamicObjInstance> instanceList;

        public void Init()
        {
            instanceList = new List<DynamicObjInstance>();
        }

        /// <summary>
        /// Runs the instance's Init before storing it, so its config and objects must already be
        /// set. The list is created here if Init was not called.
        /// </summary>
        public void RegistDynamicObj(DynamicObjInstance doi)
        {
            if (instanceList == null)
            {
                instanceList = new List<DynamicObjInstance>();
            }
            doi.Init();
            instanceList.Add(doi);
        }

        /// <summary>
        /// Returns the first instance whose pos matches, or null when none does. Unity's Vector3
        /// equality allows a very small difference.
        /// </summary>
        public DynamicObjInstance GetDynamicObjInstanceByPos(Vector3 pos)
        {
            int len = instanceList.Count;
            for (int i = 0; i < len; i++)
            {
                DynamicObjInstance instance = instanceList[i];
                if (instance.pos == pos)
                {
                    return instance;
                }
            }
            return null;
        }

        public void Update()
        {

        }

        /// <summary>
        /// Each instance's Destroy runs before the list is emptied, so listeners and loop copies
        /// are released.
        /// </summary>
        public void Reset()
        {
            if (instanceList == null)
            {
                return;
            }
            int len = instanceList.Count;
            for (int i = 0; i < len; i++)
            {
                DynamicObjInstance instance = instanceList[i];
                instance.Destroy();
            }
            instanceList.Clear();
        }
    }
}
