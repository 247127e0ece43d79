/*
 * Keeps one actor's movement waypoints and tells the server where that actor is heading.
 * GeneratePath either makes a single snapped target for short moves or builds a multi-waypoint
 * path, clamps its first waypoint and may send it; Dequeue advances along the path and does the
 * same for each next waypoint. Messages are sent only for a player-controlled actor in MoveState
 * whose target lies more than 0.1 from the last sent position, and short moves are further
 * throttled by time and turn angle.
 */
using UnityEngine;
using System.Collections;
using Detour;
using System.Collections.Generic;
using CusProtobuf;
using EVVONEX.Net;
using EVVONEX.Core;

namespace EVVONEX.Core
{
    public class RCNavmeshAgent
    {
        Actor actor;
        Queue<Vector3> paths;

        Vector3 lastSendPos;
        Vector3 lastSendDir = Vector3.zero;
        float lastSendTime;

        /// <summary>
        /// Short moves resend a direction after 0.8 seconds or after a turn of more than 40
        /// degrees.
        /// </summary>
        const float maxTime = 0.8f;
        const float maxAngle = 40f;

        public RCNavmeshAgent(Actor act)
        {
            this.actor = act;
        }

        public Queue<Vector3> Path
        {
            get
            {
                return paths;
            }
        }

        public bool IsMultiWaypoint
        {
            get;
            set;
        }
        public Vector3 NextPos
        {
            get
            {
                // A null or empty path yields Vector3.zero, which NeedSendNetworkMessage never
                // sends.
                if (paths == null || paths.Count == 0)
                {
                    return Vector3.zero;
                }
                return paths.Peek();
            }
        }

        /// <summary>
        /// Drops the reached waypoint and returns true when none remain; paths must hold at least
        /// one waypoint, since Queue.Dequeue throws on an empty queue.
        /// </summary>
        public bool Dequeue()
        {
            paths.Dequeue();

            if (paths.Count == 0)
            {
                return true;
            }

            Vector3 nextPos = NextPos;
            nextPos = ClampPos(nextPos);
            // Comparing against NextPos detects whether clamping moved the waypoint, and only then
            // is the head of the queue replaced.
            if (nextPos != NextPos)
            {
                ResetPeakPos(nextPos);
            }

            if (NeedSendNetworkMessage(nextPos))
            {
                SendMoveToWayPointToServer(nextPos);
            }

            return false;

        }
        public Vector3 RefNextDir(Vector3 currentPos)
        {
            return NextPos - currentPos;
        }

        /// <summary>
        /// Distance is measured from lastSendPos, which SendMoveToWayPointToServer and SetIdlePos
        /// update.
        /// </summary>
        bool NeedSendNetworkMessage(Vector3 pos)
        {
            if (actor.IsUnderPlayControl)
            {
                ActorStateControl asc = actor.ActStateControl;
                if (asc != null)
                {
                    if (asc.currentState == ECharactorStateECont.MoveState)
                    {
                        float sendDis = Vector3.Distance(pos, lastSendPos);
                        if (sendDis > 0.1f && pos != Vector3.zero)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public Vector3 GetPosOnNav(Vector3 pos, bool useClamp = false)
        {
            if (useClamp)
            {
                pos = ClampPos(pos);
            }

            Vector3 result = NavmeshManager.Instance.FindNearestPt(pos);

            return result;
        }

        /// <summary>
        /// Recording the idle position means a later target within 0.1 of it is not sent.
        /// </summary>
        public void SetIdlePos(Vector3 idlePos)
        {
            lastSendPos = idlePos;
        }

        public Queue<Vector3> GeneratePath(Vector3 sp, Vector3 ep)
        {
            // The Vector2 arguments become Vector3 (x, z, 0), so this is the horizontal distance
            // between the two points.
            float dis = Vector3.Distance(new Vector2(sp.x, sp.z), new Vector2(ep.x, ep.z));
            if (dis < Config.navClampDis)
            {
                IsMultiWaypoint = false;

                // Short move: the clamped target becomes the only waypoint, snapped onto the
                // navmesh, and a throttled direction message may be sent.
                ep = ClampPos(ep);

                SetDeltaPos(ep);

                if (NeedSendNetworkMessage(NextPos))
                {
                    SendMoveActionToServer(NextPos);
                }
            }
            else
            {
                if (IsTheTypeNeedGeneratePath())
                {
                    paths = NavmeshManager.Instance.GeneratePath(sp, ep);
                }
                else
                {
                    // Actor types without navmesh paths get a two-point queue whose first waypoint
                    // is the start position itself.
                    paths = new Queue<Vector3>(2);
                    paths.Enqueue(sp);
                    Path.Enqueue(ep);
                }

                IsMultiWaypoint = true;

                Vector3 nextPos = NextPos;
                nextPos = ClampPos(nextPos);
                if (nextPos != NextPos)
                {
                    ResetPeakPos(nextPos);
                }

                if (NeedSendNetworkMessage(nextPos))
                {
                    SendMoveToWayPointToServer(nextPos);
                }
            }

            return paths;
        }

        /// <summary>
        /// Only online players, followers, escorts and babies get navmesh paths.
        /// </summary>
        bool IsTheTypeNeedGeneratePath()
        {
            if (actor.ActData.ActorType == EActorType.OnLinePlayer || actor.ActData.ActorType == EActorType.Follower
                || actor.ActData.ActorType == EActorType.Escort || actor.ActData.ActorType == EActorType.Baby)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the head of the queue while keeping order: the new point goes to the tail, then
        /// the queue is rotated Count - 1 times. Example: [A, B, C] with A' becomes [B, C, A'] and
        /// after two rotations [A', B, C].
        /// </summary>
        void ResetPeakPos(Vector3 nextPos)
        {
            paths.Dequeue();
            paths.Enqueue(nextPos);
            int len = paths.Count;
            if (len > 1)
            {
                for (int i = 0; i < paths.Count - 1; i++)
                {
                    Vector3 s = paths.Dequeue();
                    paths.Enqueue(s);
                }
            }
        }

        /// <summary>
        /// Only player-controlled actors are clamped, against block walls between the actor's
        /// current position and the target; others keep the target unchanged.
        /// </summary>
        public Vector3 ClampPos(Vector3 targetPos)
        {
            if (actor == null)
            {
                return targetPos;
            }

            Vector3 sp = actor.Pos;
            Vector3 ret = targetPos;

            if (actor.IsUnderPlayControl)
            {
                ret = DupDataManager.Instance.CheckBlockWallClampPos(sp, targetPos);
            }

            return ret;
        }

        /// <summary>
        /// Replaces any existing path with one waypoint; GetPosOnNav returns the target unchanged
        /// when no polygon is near and Vector3.zero before the navmesh is loaded.
        /// </summary>
        void SetDeltaPos(Vector3 target)
        {
            if (paths == null)
            {
                paths = new Queue<Vector3>();
            }
            else
            {
                paths.Clear();
            }

            Vector3 endPoint = target;
            Vector3 onNavmeshPoint = GetPosOnNav(endPoint);

            paths.Enqueue(onNavmeshPoint);
        }


        public void OnDestroy()
        {
        }

        #region network
        void SendMoveToWayPointToServer(Vector3 endPoint)
        {
            if (actor == null)
            {
                return;
            }

            // Recorded before sending so the next distance check compares against this waypoint.
            lastSendPos = endPoint;

            AsynSendTargetPointToServer(endPoint);
        }

        void AsynSendTargetPointToServer(Vector3 endPoint)
        {
            Vector3 startPos = actor.Pos;
            StartMoveReq req = new StartMoveReq();
            req.uid = actor.GUID;
            req.pos = ProtobufTool.ChangeVector3ToPVector3(startPos);
            req.des = ProtobufTool.ChangeVector3ToPVector3(endPoint);
            byte[] dt = ProtobufTool.PSerialize(req);
            PackageForSend package = new PackageForSend(EProtocol.StartMoveReq, dt);
            NetworkManager.Instance.SendMessageToServer(package);
        }

        void SendMoveActionToServer(Vector3 endPoint)
        {
            Vector3 startPos = actor.Pos;
            Vector3 deltaPos = endPoint - startPos;
            // A direction is sent only when more than 0.8 seconds have passed since the last one
            // or the direction turned more than 40 degrees.
            if (Time.time - lastSendTime > maxTime || AngleTooLarge(deltaPos))
            {
                AsynSendMoveActionToServer(startPos, deltaPos);
            }
        }

        void AsynSendMoveActionToServer(Vector3 startPos, Vector3 deltaPos)
        {
            StartMoveReq req = new StartMoveReq();
            req.uid = actor.GUID;
            req.pos = ProtobufTool.ChangeVector3ToPVector3(startPos);
            // The sent destination is the start plus the normalized direction scaled by
            // actor.Speed. Example: start (0, 0, 0), target (3, 0, 4) and speed 2 give destination
            // (1.2, 0, 1.6).
            Vector3 actMoveDir = deltaPos.normalized * actor.Speed;
            req.des = ProtobufTool.ChangeVector3ToPVector3(startPos + actMoveDir);
            byte[] dt = ProtobufTool.PSerialize(req);
            PackageForSend package = new PackageForSend(EProtocol.StartMoveReq, dt);
            NetworkManager.Instance.SendMessageToServer(package);
            // Only this method updates lastSendTime and lastSendDir; waypoint messages leave them
            // unchanged.
            lastSendTime = Time.time;
            lastSendDir = actMoveDir;
        }

        bool AngleTooLarge(Vector3 currentAngle)
        {
            // No direction has been sent yet, so the first short move always passes.
            if (lastSendDir == Vector3.zero)
            {
                return true;
            }

            float angle = Vector3.Angle(currentAngle, lastSendDir);
            if (angle > maxAngle)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
