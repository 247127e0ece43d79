/*
 * Plain data records for the core layer. Most are [Serializable] structs that pair an int id with
 * the fields one entry needs, such as positions, radii, times and referenced ids; ShowAlarmRequest
 * and UIAndDependRes lack the attribute, and TXFrameType lists frame kinds. None has methods, so
 * callers set and read fields directly. Being structs, they are copied on assignment, and one read
 * from a List is a copy, so edits must be written back to the list.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace EVVONEX.Core
{
    public struct ShowAlarmRequest
    {
        public EAlarmType theAlarmType;
        public float miniDis;
        public float maxDis;
        public float width;
        public float lastTime;
        public Vector3 pos;
        public Vector3 dir;
    }
    [Serializable]
    public struct ShowGuideVO
    {
        public int id;
        public int guideType;
    }
    [Serializable]
    public struct ShowUIVO
    {
        public int id;
        public int uiType;
        public int pageId;
        public string target;
        public float delayTime;
    }
    [Serializable]
    public struct SkillRangeVO
    {
        public int skillRangeVOID;
        public float castTime;
    }
    [Serializable]
    public struct SnareVO
    {
        public int id;
        public int snareId;
        public Vector3 position;
        public float angle;
        public int enterEvent;
        public int exitEvent;
        public int refreshType;
        public int refreshTime;
    }
    [Serializable]
    public struct SpawnVO
    {
        public int id;
        public int refreshMonsterType;
        public float rad;
        public Vector3 pos;
    }
    [Serializable]
    public struct StartCombatVO
    {
        public int id;
        public int time;
    }
    [Serializable]
    public struct StartCountDownVO
    {
        public int id;
        public int time;
    }
    [Serializable]
    public struct StateWithFX
    {
        public int state;
        /// <summary>
        /// Array and List fields such as fxArray and groupIDs are references, so copying the struct
        /// shares one collection between both copies, and a default instance holds null.
        /// </summary>
        public FXWithOffsetAndAngle[] fxArray;
    }
    [Serializable]
    public struct StopBGMVO
    {
        public int id;
    }
    [Serializable]
    public struct StopGroupVO
    {
        public int id;
        public List<int> groupIDs;
    }
    [Serializable]
    public struct StoryVO
    {
        public int id;
        public int storyId;
    }
    [Serializable]
    public struct StroyEndVO
    {
        public int id;
        public int storyId;
    }
    /// <summary>
    /// Members after TX_SPEECH_GOOD take implicit values counting up from 1, so TX_ONSET is 7 and
    /// TX_N_FRAMETYPES is 8, the number of members before it. Inserting a member shifts every later
    /// value.
    /// </summary>
    public enum TXFrameType
    {
        TX_SPEECH_GOOD = 0,

        TX_SID_FIRST,

        TX_SID_UPDATE,

        TX_NO_DATA,

        TX_SPEECH_DEGRADED,

        TX_SPEECH_BAD,

        TX_SID_BAD,

        TX_ONSET,
        TX_N_FRAMETYPES
    }
    [Serializable]
    public struct TransferInPointVO
    {
        public int id;
        public Vector3 position;
        public float radius;
    }
    [Serializable]
    public struct TransferOutPointVO
    {
        public int id;
        public Vector3 position;
        public float radius;
        public int toCopyID;
        public int toBornPointID;
    }
    /// <summary>
    /// Without [Serializable], Unity will not save this struct as a field, and each string array is
    /// null until assigned.
    /// </summary>
    public struct UIAndDependRes
    {
        public string preafabName;
        public string[] depMatPaths;
        public string[] depTexPaths;
        public string[] depShaderPaths;
        public string[] fontPaths;
    }
    [Serializable]
    public struct UpdateVO
    {
        public int id;
    }
    [Serializable]
    public struct VariableRelationVO
    {
        public int id;
        public string leftValue;
        public int compareType;
        public string rightValue;
    }
    [Serializable]
    public struct VirtualPointVO
    {
        public int id;
        public Vector3 position;
        public float radius;
        public float faceAngle;
    }
}
