/*
 * Simulates a timed series of hurt frames against one actor from a catch result. The constructor
 * records the start time and the step array, and each Update call enqueues a HurtMotionCommand on
 * the actor once the elapsed time passes the running sum of steps, returning true after the last
 * one. In robot duplicates the constructor also works out hurt values from the caster's combat
 * power and the robot property table, shows floating numbers that involve the local player and
 * lowers the target's HP at once. CatchResultVO and CatchVO carry caster, skill range and art
 * effect data, and a caster ID of zero marks either as empty.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public struct CatchResultVO
    {
        public uint casterID;
        public Vector2 forceCenterPos;
        public SkillEffectEContAfterOp skillRange;
        public BindArtEffectVO artFX;

        /// <summary>
        /// A casterID of 0 is read as "no catch result"; DieHandler checks this before it uses
        /// forceCenterPos or skillRange.
        /// </summary>
        public bool IsNull
        {
            get{
                if (casterID == 0)
                {
                    return true;
                }
                return false;
            }
        }

    }
    public struct CatchVO
    {
        public uint casterID;
        public float castTime;
        public int releaseTimes;
        public SkillEffectEContAfterOp skillRange;
        public BindArtEffectVO artFX;

        public bool IsNull
        {
            get{             
                if (casterID == 0)
                {
                    return true;
                }
                return false;
            }
        }
    }
    /// <summary>
    /// The constructor is private, so instances made elsewhere come from default(PlayerAttackMode),
    /// which leaves atkMode at its zero value, Safe, until ChangeMode is called.
    /// </summary>
    public struct PlayerAttackMode
    {
        public enum EAttackMode
        {
            Safe,   //安全模式
            Force,  //强制模式
            All,    //全体模式
        }
        EAttackMode atkMode;
        private PlayerAttackMode(EAttackMode atm)
        {
            atkMode = atm;
        }
        public void ChangeMode(EAttackMode em){
            atkMode = em;
        }

    }
    public class ActorHurtSimulate
    {
        float startTime;
        /// <summary>
        /// Each entry is a delay after the previous frame, not an absolute offset: {0.1, 0.2} fires
        /// frames at 0.1s and 0.3s after construction.
        /// </summary>
        float[] times;
        CatchResultVO catchResultVO;
        public Actor actor;
        int index;
        float nextTimeStep;
        Vector2 forceCenter;
        public ActorHurtSimulate(Actor act,CatchResultVO crvo,float[] casttime)
        {
            int normalHurt = 0;
            int followerHurt = 0;
            // Both values stay 0 unless this is a robot duplicate and a property row exists, and
            // ShowFlyNumUnderRobot skips any value that is not above zero.
            CalculateHurtNum(crvo, ref normalHurt, ref followerHurt);

            startTime = Time.time;
            actor = act;
            catchResultVO = crvo;
            times = casttime;
            index = 0;
            // times must hold at least one entry, because an empty array makes this index throw.
            nextTimeStep = times[0];

            // In robot mode the damage numbers and HP loss are applied once, here, and not again
            // on each hurt frame in Update.
            if (LevelManager.Instance.CurDupType == CusProtobuf.EdupTypeECont.Robot)
            {
                ShowFlyNumUnderRobot(normalHurt,followerHurt);
            }
         }

        /// <summary>
        /// 计算一个伤害帧播放的伤害值
        /// </summary>
        private void CalculateHurtNum(CatchResultVO crvo,ref int normalHurt, ref int followerHurt)
        {
            if (LevelManager.Instance.CurDupType != CusProtobuf.EdupTypeECont.Robot)
            {
                return;
            }
            // The robot property row is looked up by the skill effect ID; without a row both hurt
            // values stay 0.
            CusProtobuf.SkillEffectECont effectCont = crvo.skillRange.skillEffectECont;
            CusProtobuf.RobPropertyECont robEffectCont = RobotTable.GetRobPropertyByEffectID(effectCont.id);
            if (robEffectCont == null)
            {
                return;
            }

            bool isPlayer = false;
            uint casterId = crvo.casterID;
            Actor actor = ActorManager.Instance.GetActorByUID(casterId);
            if (actor != null)
            {
                if (actor.IsUnderPlayControl)
                {
                    isPlayer = true;
                }
            }

            // The power source is MyCe when the caster is under player control and TargetCe
            // otherwise, including when the caster is not found. With fp 1000, atk 0.35 and
            // followerAtk 0.12, FloorToInt gives normalHurt 350 and followerHurt 120.
            int fp = 0;
            if (isPlayer)
            {
                //计算我的伤害
                fp = RobPVPManager.Instance.MyCe;
            }
            else
            { 
                //计算敌人的伤害
                fp = RobPVPManager.Instance.TargetCe;
            }

            //伤害 = 伤害系数 × “伤害源”的战力并向下取整
            normalHurt = Mathf.FloorToInt(fp * robEffectCont.atk);
            //伤害 = 技能伤害系数 × “伤害源”的战力并向下取整
            followerHurt = Mathf.FloorToInt(fp * robEffectCont.followerAtk);
        }

        public bool Update()
        {
            // Elapsed time since construction is compared with the cumulative nextTimeStep, so at
            // most one frame fires per call; if several steps pass between calls, they fire on the
            // following calls.
            if (Time.time - startTime >= nextTimeStep)
            {
                HurtMotionCommand hmc = new HurtMotionCommand(Time.time,catchResultVO);
                actor.EnqueueCommand(hmc);
                index++;
                // After the last frame this returns true; a further call would still pass the time
                // check and enqueue again, so stop calling it once it returns true.
                if (index >= times.Length)
                {
                    return true;
                }
                nextTimeStep += times[index];  
                return false;
            }
            return false;
        }
        /// <summary>
        /// 机器人下展示飘字
        /// </summary>
        private void ShowFlyNumUnderRobot(int normalHurt,int followerHurt)
        {
            // Only two cases show anything: when the hit actor is the local player, both values
            // are shown as damage received; when the local player is the caster, normal damage is
            // shown as player output and follower damage as mount output. In every other case no
            // number is shown and HP is not reduced.
            Actor player = ActorManager.Instance.Player;
            uint playerID = player.GUID;

            if (player == actor)
            {
                if (normalHurt > 0)
                {
                    ShowPlayerGetHurt(player, normalHurt);
                    MinusHp(normalHurt);
                }
                if (followerHurt > 0)
                {
                    ShowPlayerGetHurt(player, followerHurt);
                    MinusHp(followerHurt);
                }
            }
            else if (playerID == catchResultVO.casterID)
            {
                if (normalHurt > 0)
                {
                    ShowPlayerCastHurt(player, normalHurt);
                    MinusHp(normalHurt);
                }
                if (followerHurt > 0)
                {
                    ShowMountCastHurt(player, followerHurt);
                    MinusHp(followerHurt);
                }
            }
        }
        /// <summary>
        /// 显示玩家受击飘字
        /// </summary>
        private void ShowPlayerGetHurt(Actor player,int hurtNum)
        {
            FlyNumRequest request = new FlyNumRequest(player,EFlyNumType.DamageReceive,EHurtType.Normal,hurtNum ,Vector3.zero);
            FlynumManager.Instance.ShowFlyNum(request);
        }
        /// <summary>
        /// 显示玩家输出飘字
        /// </summary>
        private void ShowPlayerCastHurt(Actor player, int hurtNum)
        {
            // The request is built on the hit actor, with its position given relative to the
            // player.
            Vector3 offsetPos = actor.Pos - player.Pos;
            FlyNumRequest request = new FlyNumRequest(actor, EFlyNumType.DamageCast, EHurtType.Normal, hurtNum,offsetPos);
            FlynumManager.Instance.ShowFlyNum(request);
        }
        /// <summary>
        /// 显示坐骑输出
        /// </summary>
        private void ShowMountCastHurt(Actor player, int hurtNum)
        {
            Vector3 offsetPos = actor.Pos - player.Pos;
            FlyNumRequest request = new FlyNumRequest(actor, EFlyNumType.DamageFollowerCast, EHurtType.Normal, hurtNum,offsetPos);
            FlynumManager.Instance.ShowFlyNum(request);
        }
        //减血
        private void MinusHp(int num)
        {
            // HP is clamped at zero: with HP 300, a hit of 120 leaves 180, while a hit of 500 sets
            // it to 0 and triggers OnHPReachZero.
            if (actor != null && actor.ActData != null)
            {
                ActorData actData = actor.ActData;
                ulong value = actData.HP;
                ulong toValue = actData.HP - (ulong)num;
                if ((ulong)num >= actData.HP)
                {
                    toValue = 0;
                    actor.ActData.HP = 0;
                }
                else
                {
                    actor.ActData.HP = toValue;
                }
                // This fires only on the change from positive HP to zero, so hitting an actor that
                // is already at 0 does not report it again.
                if (value > 0 && toValue == 0)
                {
                    RobPVPManager.Instance.OnHPReachZero();
                }
            }

        }
    }
}
