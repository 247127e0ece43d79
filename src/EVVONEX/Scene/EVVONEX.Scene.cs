/*
 * Serializable scene data: directional light settings, two scene object kinds numbered 0 and 1
 * implicitly, and dynamic objects whose activeType picks how they show, with parameters held in
 * float and string arrays.
 */
using UnityEngine;
using System;

namespace EVVONEX.Scene
{
    [Serializable]
    public struct DirectionalLightVO
    {
        public Color lightColor;
        public Quaternion angle;
        public int cullingMask;
        public float intensity;
        public float bounceIntensity;
    }
    [Serializable]
    public enum ESceneObjType
    {
        StaticObj,
        Effect,
    }
    [Serializable]
    public struct SceneDynamicObj
    {
        public enum EActiveType
        {
            None = 0,
            Dis = 1,        //以角色控制器为参照物
            Event = 2,      //根据事件是否触发展示
            Loop = 3,       //循环展示和隐藏
        }

        public SceneDynamicObj.EActiveType activeType;

        public float[] floatArray;

        public string[] commandArray;
    }
}
