/*
 * Defines a serializable tree of motion data. GroupsInState holds a list of GroupInGroups, each of
 * which holds a list of MotionInGroup. A MotionInGroup gathers one motion's id, its
 * BaseMotionData, its condition and cause pairs, and its lists of range, art effect, audio and
 * camera shake entries. Every List field is a reference, so copying any of these structs shares
 * the lists rather than duplicating them. LuaBytesRequest pairs a file name and a relative path
 * with a callback.
 */
using System.Collections.Generic;
using UnityEngine;
using static EVVONEX.Core.CustomDebug;
using SLua;
using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// Unity matches serialized data to fields by name, so renaming a field in any of these
    /// Serializable structs leaves previously saved values unread.
    /// </summary>
    [System.Serializable]
    public struct MotionLogicPair
    {
        public MotionCondition condition;
        public MotionCause cause;
    }

    [System.Serializable]
    public struct BaseMotionData
    {
        public string aniName;
        public float aniTime;
        public bool joystickAffectRot;
        public bool joystickAffectPos;
        public float keyFrameTime;
        public int beforeLevel;
        public int afterLevel;
    }

    [System.Serializable]
    public struct BindArtEffectVO
    {
        public bool isFXForTarget;
        public bool destoryWhenSkillFinish;

        public string parentBoneName;
        public string effectName;

        /// <summary>
        /// 施法前摇时间
        /// </summary>
        public float castTime;

        /// <summary>
        /// 释放后延时多久开始播放资源
        /// </summary>
        public float delayTime;

        /// <summary>
        /// 所属技能ID
        /// </summary>
        public int belongskillID;

        /// <summary>
        /// 该特效播放多长时间
        /// </summary>
        public float lastTime;

        /// <summary>
        /// 依附于父对象上的偏移值
        /// </summary>
        public Vector3 offsetPos;

        /// <summary>
        /// 特效跟随自身所在的偏转
        /// </summary>
        public bool followRotate;

        /// <summary>
        /// 依附于父对象上的旋转值
        /// </summary>
        public Vector3 offsetRot;

        public bool isFootprint;
    }

    [System.Serializable]
    public struct BindAudioVO
    {
        public bool destoryWhenSkillFinish;

        public string soundName;

        /// <summary>
        /// 施法前摇 延时多久开始释放
        /// </summary>
        public float castTime;

        public float lastTime;

        /// <summary>
        /// 所属技能ID
        /// </summary>
        public int belongSkillID;

        /// <summary>
        /// 每次循环上一次事件发生后多久，该事件再一次发生
        /// </summary>
        public float delayTime;
    }

    [System.Serializable]
    public struct FXWithOffsetAndAngle
    {
        public string fxname;
        public string parentBoneName;
        public Vector3 offset;
        public Vector3 relateRotate;
    }

    [System.Serializable]
    public struct MotionCondition
    {
        public EMotionConditionType conditionType;
        /// <summary>
        /// parm is a bare float array; the struct fixes no length for it, and a default
        /// MotionCondition holds null here.
        /// </summary>
        public float[] parm;
    }

    [System.Serializable]
    public struct GroupsInState
    {
        public int groupType;
        public List<GroupInGroups> groupInGroupsArray;
    }

    [System.Serializable]
    public struct GroupInGroups
    {
        public int groupID;
        public List<MotionInGroup> motionInGroupList;
        public int groupLevel;
    }

    /// <summary>
    /// 某動作SkillID的靜態數據
    /// </summary>
    [System.Serializable]
    public struct MotionInGroup
    {
        public int motionID;//1000101
        public bool needShowAlarm;
        public List<MotionLogicPair> logicPair;
        /// <summary>
        /// 基本動作信息
        /// </summary>
        public BaseMotionData currentMotionData;//1000101
        public PropertyInMotion motionPropoerty;
        public List<SkillRangeVO> rangevoList;
        public List<BindArtEffectVO> artEffectVOList;
        public List<BindAudioVO> audioVOList;
        /// <summary>
        /// CamShakeVO is declared outside any namespace, so it resolves from the global namespace
        /// without a using directive.
        /// </summary>
        public List<CamShakeVO> camShakeVOList;
    }

    public struct LuaBytesRequest
    {
        public string fileName;
        public string relatePath;
        /// <summary>
        /// The callback receives a string and a ByteArray; the struct only carries it.
        /// </summary>
        public Action<string, ByteArray> callback;
    }
}
