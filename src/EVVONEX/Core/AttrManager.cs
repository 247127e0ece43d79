/*
 * Keeps a process-wide table of named float attributes behind a lazily created shared instance.
 * SetAttr writes values in pairs, and GetAttrValue reads them back, returning 0 for names that
 * were never set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class AttrManager
    {

        private static AttrManager instance;
        Dictionary<String, float> attrs;

        public static AttrManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AttrManager();
                }
                return instance;
            }
        }


        public AttrManager()
        {
            attrs = new Dictionary<string, float>();
        }
        /// <summary>
        /// Writes keys[i] to values[i]. If the two arrays differ in length, nothing is written. A
        /// repeated key keeps its last value: keys {a, a} with values {1, 2} leaves a = 2.
        /// </summary>
        public void SetAttr(string[] keys,float[] values)
        {
            if (keys.Length != values.Length)
                return;
            for(int i = 0;i<keys.Length;i++)
            {
                attrs[keys[i]] = values[i];
            }
        }
        public float GetAttrValue(string key)
        {
            float value = 0f;
            attrs.TryGetValue(key, out value);
            return value;
        }


    }
}
