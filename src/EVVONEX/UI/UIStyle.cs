/*
 * Tracks whether every component object of one named UI style has been supplied. SetKey registers
 * component names by their file-name part, and SetGO attaches a GameObject to the first entry with
 * a matching name. IsStyleReady is true only when at least one component is registered and each
 * one has been given an object. GetGOByID looks an object up by the same short name.
 */
using System;
using System.Collections.Generic;

namespace EVVONEX.UI
{
    using UnityEngine;
    using System.IO;
    using GameObject = UnityEngine.GameObject;

    public class UIStyle
    {
        /// <summary>
        /// This is a struct, so list entries are copies, and changes must be written back into the
        /// list.
        /// </summary>
        struct ComponentMember
        {
            public string name;
            public GameObject go;
            private bool isLoad;
            public ComponentMember(string theName)
            {
                name = theName;
                go = null;
                isLoad = false;
            }
            public void SetGO(GameObject go)
            {
                isLoad = true;
                this.go = go;
            }
            public bool IsThis(string inputName)
            {
                if (String.Equals(name, inputName))
                {
                    return true;
                }
                return false;
            }
            public bool IsLoaded { get { return isLoad; } }
        }
        string styleName;
        List<ComponentMember> componentList;

        public UIStyle(string styleID)
        {
            styleName = styleID;
            componentList = new List<ComponentMember>();
        }
        public string StyleID
        {
            get
            {
                return styleName;
            }
        }

        public bool IsStyleReady()
        {
            // An empty style counts as not ready, so a caller that waits for readiness needs at
            // least one SetKey first.
            if (componentList.Count > 0)
            {
                for (int i = 0; i < componentList.Count; i++)
                {
                    if (!componentList[i].IsLoaded)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public void SetKey(string componentName)
        {
            // Only the file name is kept, so "ui/panels/Bag" becomes "Bag"; SetGO and GetGOByID
            // must be given the short name.
            componentName = Path.GetFileName(componentName);
            ComponentMember comp = new ComponentMember(componentName);
            // Duplicate names add separate entries, but lookups only ever find the first one.
            componentList.Add(comp);
        }

        public void SetGO(string compName, GameObject g)
        {
            int index = FindCompWithName(compName);
            // Unknown names are ignored.
            if (index > -1)
            {
                ComponentMember cm = componentList[index];
                cm.SetGO(g);
                // Writing the modified copy back is required; without it the object and the loaded
                // flag would be lost.
                componentList[index] = cm;
            }
        }


        int FindCompWithName(string name)
        {
            for (int i = 0; i < componentList.Count; i++)
            {
                // The static String.Equals compares ordinally and is case-sensitive.
                if (componentList[i].IsThis(name))
                {
                    return i;
                }
            }
            return -1;
        }
        public GameObject GetGOByID(string componentName)
        {
            if (string.IsNullOrEmpty(componentName))
            {
                return null;
            }
            int index = FindCompWithName(componentName);
            if (index > -1)
            {
                // This is null for an entry whose object has not been set yet.
                return componentList[index].go;
            }
            return null;
        }
    }
}
