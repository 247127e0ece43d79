/*
 * Holds the mutable blackboard that one AI state machine hands to all of its states, so targets,
 * positions, skill choice and callbacks written by one state are read by the others.
 */
using CusProtobuf;
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class AISharedData
    {
        /// <summary>
        /// Manual kinds mark a player-driven attack. PlayerAIMachine.Update switches between None
        /// and AIFight as the AI switch changes, and switches from a manual kind to AIFight once
        /// targetID drops to 0.
        /// </summary>
        public enum EAttackType
        {
            None,   
            ManualAtk_Step1,
            ManualAtk_Step2,
            ManualSkill,
            AIFight,
        }
        public Actor player;
        public Vector3 navTaskPos;
        public Vector3 pickPos;

        //all skill ides
        public List<int> allSkillIDsOnActor;
        public bool isAIActive;
        public SkillCost skillCost;
        public SkillSumECont toUseSkill;
        private uint tID;
        public EAttackType curAttackType;
        public int pressSkillID;
        public uint battleNeedtarget;

        public float skillCastDist;
        public EDisType currentDisType;

        public BaseDelegate<int, int> useSkillCallback;
        public BaseDelegate<Vector3, Vector3> moveCallback;
        public BaseDelegate<Vector3, Vector3> rushCallback;

        public uint targetID
        {
            get 
            {
                return tID;
            }
            set 
            {
                tID = value;
            }
        }

        /// <summary>
        /// Zero vectors here mean no pick or navigation position is set.
        /// PlayerAIMachine.TryChangeToPickState reads a nonzero pickPos as a pick in progress.
        /// </summary>
        public void Reset()
        {
            toUseSkill = null;
            targetID = 0;
            currentDisType = EDisType.None;
            pickPos = Vector3.zero;
            navTaskPos = Vector3.zero;
        }

        /// <summary>
        /// Same as Reset except that targetID is kept, so a manual skill still aims at the current
        /// target.
        /// </summary>
        public void OnResetBeforeManualUseSkill()
        {
            toUseSkill = null;
            currentDisType = EDisType.None;
            pickPos = Vector3.zero;
            navTaskPos = Vector3.zero;
        }

        public float attackTime;
        public float idleDis;
        public float followDis;
        public float moveTargetDis;
        public float rushMaxDis = Config.RushStartDis;
        public float rushEndDis = Config.RushStartDis;
        public float attackMaxDis = 3f;
        public Actor belongActor;
    }
}
