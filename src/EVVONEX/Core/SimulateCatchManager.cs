/*
 * Simulates area-of-effect catch skills locally: CastCatch queues a cast, and Update, run each
 * frame, fires each queued cast on its release schedule and advances the hurt timers it spawned.
 * When a cast fires, GetTargetsByType finds the caster, gathers candidate enemies through
 * GetAllEnemy and keeps those inside a circle, fan or rectangle built from the skill's distances,
 * width and offset on the horizontal X/Z plane. Each caught actor gets an ActorHurtSimulate
 * holding a CatchResultVO and the skill's hurt delays. Init must run before CastCatch, since both
 * lists are created there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 技能-捕获 模拟运算器
    /// </summary>
    public class SimulateCatchManager
    {
        /// <summary>
        /// Created lazily on the first read of Instance and reused afterwards.
        /// </summary>
        private static SimulateCatchManager instance;

        /// <summary>
        /// Casts waiting for their remaining releases; each entry stays until its skill's atkTimes
        /// releases have fired or it is found not to target the opposite camp.
        /// </summary>
        private List<CatchVO> cachedCatchVOList;
        /// <summary>
        /// Pending hurt timers, one per caught actor per release, removed once their Update reports
        /// they are finished.
        /// </summary>
        private List<ActorHurtSimulate> actorSimulateList;

        public static SimulateCatchManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SimulateCatchManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Must run before CastCatch, which adds to the list created here; until then Update
        /// returns at its first check.
        /// </summary>
        public void Init()
        {
            cachedCatchVOList = new List<CatchVO>(32);
            actorSimulateList = new List<ActorHurtSimulate>(32);
        }

        /// <summary>
        /// 释放捕获
        /// </summary>
        public void CastCatch(CatchVO cvo)
        {
            cachedCatchVOList.Add(cvo);
        }

        /// <summary>
        /// Walks both lists from the end backwards so that removing an entry does not shift the
        /// ones still to be visited.
        /// </summary>
        public void Update()
        {
            if (cachedCatchVOList == null)
            {
                return;
            }

            if (cachedCatchVOList.Count > 0)
            {
                for (int i = cachedCatchVOList.Count - 1; i >= 0; i--)
                {
                    CatchVO cvo = cachedCatchVOList[i];
                    SkillEffectEContAfterOp skill = cvo.skillRange;
                    // Catches whose skill does not target the opposite camp are dropped without
                    // firing.
                    bool isAttack = IsSkillForAttack(skill);

                    if (!isAttack)
                    {
                        cachedCatchVOList.Remove(cvo);
                        continue;
                    }

                    float readyT = skill.atkDelay;
                    float interval = skill.releaseDT;
                    // Releases still owed; when it reaches zero the entry is removed on that pass.
                    int releaseTimes = (int)(skill.atkTimes - cvo.releaseTimes);

                    if (releaseTimes > 0)
                    {
                        float deltaTime = Time.time - cvo.castTime;

                        // Release n (counting from 0) is due once atkDelay + releaseDT * n seconds
                        // have passed since castTime: with atkDelay 0.5, releaseDT 1 and atkTimes
                        // 3 it fires at 0.5, 1.5 and 2.5 seconds. At most one release fires per
                        // entry per frame, so a late frame delays the rest.
                        if (deltaTime >= (readyT + interval * cvo.releaseTimes))
                        {
                            CalculateCatch(cvo);
                            cvo.releaseTimes += 1;
                            // Writing the value back keeps the incremented count if CatchVO is a
                            // value type, because cvo would then be a copy of the list slot.
                            cachedCatchVOList[i] = cvo;
                        }
                    }
                    else
                    {
                        cachedCatchVOList.Remove(cvo);
                    }
                }
            }

            //根据捕获准备Actor的受伤时间
            if (actorSimulateList.Count > 0)
            {
                for (int i = actorSimulateList.Count - 1; i >= 0; i--)
                {
                    ActorHurtSimulate hurtSim = actorSimulateList[i];
                    bool finish = hurtSim.Update();
                    //到时间移除
                    if (finish)
                    {
                        actorSimulateList.Remove(hurtSim);
                    }
                }
            }
        }

        public void Destroy()
        {

        }

        private bool IsSkillForAttack(SkillEffectEContAfterOp skillEffect)
        {
            // Only the opposite-camp target type counts as an attack.
            if (skillEffect.targetCamp == (uint)ESkillTargetCamp.TYPE_OPPOSITE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each caught actor gets its own CatchResultVO, but all of them carry the same catch
        /// position and the same hurtDT array instance.
        /// </summary>
        private void CalculateCatch(CatchVO cvo)
        {
            Vector2 catchPos = Vector2.zero;
            Actor[] catchTargets = GetTargetsByType(cvo, ref catchPos);

            float[] hurtDelta = cvo.skillRange.hurtDT;

            if (catchTargets != null)
            {
                foreach (Actor target in catchTargets)
                {
                    CatchResultVO result = GetResult(cvo, catchPos);
                    ActorHurtSimulate hurtSim = new ActorHurtSimulate(target, result, hurtDelta);
                    actorSimulateList.Add(hurtSim);

                    Actor player = ActorManager.Instance.Player;
                    if (player != null)
                    {
                        // The boss notification is only posted for catches cast by the local
                        // player's actor.
                        if (player.GUID == cvo.casterID)
                        {
                            CheckIsBossHurt(target);
                        }
                    }
                }
            }
        }

        private void CheckIsBossHurt(Actor actor)
        {
            if (actor.ActData.ActorType == EActorType.Monster)
            {
                // Monster actors are assumed here to carry OnLineMonsterData.
                OnLineMonsterData monster = actor.ActData as OnLineMonsterData;
                if (monster.IsBoss())
                {
                    NotificationManager.Instance.PostNotification(ENotificationInfo.BossHurt, monster.BossId);
                }
            }
        }

        private CatchResultVO GetResult(CatchVO cvo, Vector2 forcePos)
        {
            CatchResultVO result = new CatchResultVO {
                artFX = cvo.artFX,
                casterID = cvo.casterID,
                forceCenterPos = forcePos,
                skillRange = cvo.skillRange,

            };
            return result;
        }

        /// <summary>
        /// Returns null when the caster cannot be found, no enemies exist or the range type is not
        /// one of the three handled; otherwise an array, possibly empty. castPos is written only
        /// for the three handled shapes, so on a null return the caller's zero vector stays.
        /// </summary>
        private Actor[] GetTargetsByType(CatchVO cvo, ref Vector2 castPos)
        {
            SkillEffectEContAfterOp skill = cvo.skillRange;
            ESkillRangeType rangeType = (ESkillRangeType)skill.catchType;

            uint ownerId = cvo.casterID;
            Actor owner = ActorManager.Instance.GetActorByUID(ownerId);
            if (owner == null)
            {
                return null;
            }

            // The facing direction is flattened to X/Z and normalized; the fan and rectangle tests
            // measure angles and sides against it.
            Vector2 owner2Face = new Vector2(owner.ToFaceDir.x, owner.ToFaceDir.z);
            owner2Face = owner2Face.normalized;
            Vector2 ownerPos = new Vector2(owner.Pos.x, owner.Pos.z);

            Vector2 catchPos = ownerPos;
            List<Actor> hurtTargets = GetAllEnemy(owner);
            if (hurtTargets == null || hurtTargets.Count == 0)
            {
                return null;
            }

            Vector3 att_pos = owner.Pos;
            List<Actor> catchTargets = new List<Actor>();

            switch (rangeType)
            {
                case ESkillRangeType.Circle:
                    // The radius is half the distance span: maxDis 6 and minDis 2 give a radius of
                    // 2, so a target of radius 0.5 is caught within 2.5 of the center.
                    float circleDis = (skill.maxDis - skill.minDis) / 2;
                    Vector3 circleOffset = skill.offset;
                    Vector3 circleCenter = att_pos + circleOffset;
                    catchPos = new Vector2(circleCenter.x, circleCenter.z);

                    castPos = catchPos;

                    for (int i = 0; i < hurtTargets.Count; i++)
                    {
                        Actor target = hurtTargets[i];
                        if (target.IsDead)
                        {
                            continue;
                        }

                        float tagRad = 0;
                        if (target != null)
                        {
                            tagRad = target.ActData.Radius;
                        }
                        Vector2 targetPos = new Vector2(target.Pos.x, target.Pos.z);
                        // The distance is taken from the offset circle center, which also feeds
                        // castPos.
                        float distance = Vector2.Distance(catchPos, targetPos);
                        if (distance <= circleDis + tagRad)
                        {
                            catchTargets.Add(target);
                        }
                    }

                    return catchTargets.ToArray();
                case ESkillRangeType.Fan:
                    // The reach is half the distance span, as for the circle, and width is used as
                    // the full cone angle in degrees.
                    float fanDis = (skill.maxDis - skill.minDis) / 2;
                    float fanAngle = skill.width;
                    Vector3 fanOffset = skill.offset;
                    Vector3 fanCenter = att_pos + fanOffset;
                    Vector2 fanCenterPos = new Vector2(fanCenter.x, fanCenter.z);
                    catchPos = new Vector2(fanCenter.x, fanCenter.z);

                    castPos = catchPos;

                    for (int i = 0; i < hurtTargets.Count; i++)
                    {
                        Actor target = hurtTargets[i];
                        if (target.IsDead)
                        {
                            continue;
                        }

                        float tagRad = 0;
                        if (target != null)
                        {
                            tagRad = target.ActData.Radius;
                        }
                        Vector2 targetPos = new Vector2(target.Pos.x, target.Pos.z);
                        Vector2 c2tPos = targetPos - fanCenterPos;
                        float d2tDis = Vector2.Distance(fanCenterPos, targetPos);
                        //在伸展范围内(加单位半径估算)
                        if (d2tDis <= fanDis + tagRad)
                        {
                            // The angle is taken between the caster's facing and the vector from
                            // the offset center to the target, so a width of 90 catches targets
                            // within 45 degrees either side.
                            if (Vector2.Angle(owner2Face, c2tPos) < (fanAngle / 2))
                            {
                                catchTargets.Add(target);
                            }
                        }
                    }
                    return catchTargets.ToArray();
                case ESkillRangeType.Square:

                    float squareWidth = skill.width;
                    float squareMin = skill.minDis;
                    float squareMax = skill.maxDis;
                    float squareDistance = squareMax - squareMin;
                    Vector3 squareoffset = skill.offset;
                    Vector3 squareCenter = att_pos + squareoffset;
                    Vector2 squareCenterPos = new Vector2(squareCenter.x, squareCenter.z);

                    catchPos = squareCenterPos;

                    castPos = catchPos;

                    for (int i = 0; i < hurtTargets.Count; i++)
                    {
                        Actor target = hurtTargets[i];

                        if (target.IsDead)
                        {
                            continue;
                        }

                        //怪物中心在矩形范围内，不计算相融(怪物的半径可扩大目标投放矩形范围)
                        Vector2 targetPos = new Vector2(target.Pos.x, target.Pos.z);
                        Vector2 c2tPos = targetPos - squareCenterPos;
                        Vector2 origin = new Vector2(0, 1);
                        Vector2 originToIndex = origin - owner2Face;
                        // The rotation turns the facing direction onto (0,1), so after rotating, y
                        // is the distance forward of the center and x the sideways distance; both
                        // vectors sit in the XY plane with z = 0.
                        Quaternion rotation = Quaternion.FromToRotation(owner2Face, origin);
                        Vector2 euler = rotation * c2tPos;

                        float tagRad = target.ActData.Radius;
                        // The box is widened on every side by the target's radius: width 4, minDis
                        // 0, maxDis 5 and radius 0.5 accept x in [-2.5, 2.5] and y in [-0.5, 5.5].
                        float rectWidthHalf = squareWidth / 2 + tagRad;
                        float minX = -rectWidthHalf;
                        float maxX = rectWidthHalf;
                        float minZ = squareMin - tagRad;
                        float maxZ = squareMax + tagRad;

                        if (euler.x < minX || euler.x > maxX || euler.y < minZ || euler.y > maxZ)
                        {
                            continue;
                        }
                        catchTargets.Add(target);
                    }

                    return catchTargets.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Reused buffer for the player-caster case; each call clears it, so a returned list is
        /// only valid until the next call.
        /// </summary>
        private List<Actor> targets;
        /// <summary>
        /// A monster gets the manager's online-player list itself; an online player gets every
        /// other online player plus all monsters in the shared buffer; any other actor type, or
        /// missing actor data, gives null.
        /// </summary>
        private List<Actor> GetAllEnemy(Actor actor)
        {
            if (actor == null || actor.ActData == null)
            {
                return null;
            }

            if (targets == null)
            {
                targets = new List<Actor>(64);
            }
            else
            {
                targets.Clear();
            }

            switch (actor.ActData.ActorType)
            {
                case EActorType.Monster:
                    List<Actor> players = ActorManager.Instance.GetActorsByType(EActorType.OnLinePlayer);
                    return players;
                case EActorType.OnLinePlayer:
                    List<Actor> raidTeam = null;
                    if (actor.IsUnderPlayControl)
                    { 
                        raidTeam = ActorManager.Instance.GetActorsByType(EActorType.OnLinePlayer);

                        if (raidTeam != null && raidTeam.Count > 0)
                        {
                            targets.AddRange(raidTeam);
                        }

                        // The caster is taken out so it can never catch itself.
                        if (targets.Contains(actor))
                        {
                            targets.Remove(actor);
                        }
                    }
                    else
                    {
                        raidTeam = ActorManager.Instance.GetActorsByType(EActorType.OnLinePlayer);

                        if (raidTeam != null && raidTeam.Count > 0)
                        {
                            targets.AddRange(raidTeam);
                        }

                        if (targets.Contains(actor))
                        {
                            targets.Remove(actor);
                        }
                    }
                    List<Actor> monsters = ActorManager.Instance.GetActorsByType(EActorType.Monster);
                    if (monsters != null && monsters.Count > 0)
                    {
                        targets.AddRange(monsters);
                    }
                    return targets;
            }

            return null;
        }

        /// <summary>
        /// Strips the first and last characters, splits the rest on commas and parses the first
        /// three parts with float.Parse, so "(1,2,3)" gives (1, 2, 3). Fewer than three parts give
        /// Vector3.zero; a string shorter than two characters or a part that is not a number
        /// throws.
        /// </summary>
        private Vector3 ChangeStringToVector(string str)
        {
            int len = str.Length;
            //“（x,y,z)”
            str = str.Substring(1, len - 2);
            string[] axeArr = str.Split(',');
            if (axeArr.Length < 3)
            {
                return Vector3.zero;
            }

            float x = 0f, y = 0, z = 0;
            for (int i = 0; i < 3; i++)
            {
                string val = axeArr[i];
                float fVal = float.Parse(val);
                if (i == 0)
                {
                    x = fVal;
                }
                else if (i == 1)
                {
                    y = fVal;
                }
                else if (i == 2)
                {
                    z = fVal;
                }
            }

            Vector3 v = new Vector3(x, y, z);
            return v;
        }
    }
}
