/*
 * Tracks whether the player stands inside any of the copy's rotated rectangular safe areas and
 * shows a warning when the player leaves them. Init turns each area node into a SafeAeraEntity
 * with its bounds, centre and angle. ReallyStart records the starting state without a warning.
 * Update rechecks at most about once a second, and only after the player has moved more than one
 * unit on the ground plane. A change to the outside state triggers WarningTextManager.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    /// <summary>
    /// 安全区节点
    /// </summary>
    public class SafeAeraDealer : AbstractDupInfoDealer
    {
        public enum EPlayerState
        {
            None,
            InSafeAera,
            OutOfSafeAera,
        }

        /// <summary>
        /// Bounds lie on the ground plane, where x is world x and y is world z; angle is in
        /// degrees, as passed to Quaternion.Euler.
        /// </summary>
        public struct SafeAeraEntity
        {
            public int id;
            public Vector2 minVector;
            public Vector2 maxVector;
            public Vector2 center;
            public float angle;
        }

        private SafeAreaVO[] safeAreaVOArray;
        private SafeAeraEntity[] safeAeraArray;
        private EPlayerState playerState;
        private float lastUdpateTime;
        private Vector2 lastPos;

        const float updateDT = 1f;
        const float minDis = 1f;

        public SafeAeraDealer()
        {
        }

        public override void Init(CopyVOData copyVOData)
        {
            playerState = EPlayerState.None;
            safeAreaVOArray = copyVOData.safeAreaVOArray;
            if (safeAreaVOArray == null)
            {
                return;
            }
            int arrayLen = safeAreaVOArray.Length;
            safeAeraArray = new SafeAeraEntity[arrayLen];

            for (int i = 0; i < safeAreaVOArray.Length; i++)
            {
                var targetVO = safeAreaVOArray[i];
                SafeAeraEntity safeAeraEntity = new SafeAeraEntity();
                safeAeraEntity.id = targetVO.id;
                safeAeraEntity.minVector = targetVO.minVector;
                safeAeraEntity.maxVector = targetVO.maxVector;
                // The centre is the midpoint of the bounds: min (0,0) and max (4,2) give (2,1),
                // and the rotation in CheckIfOutSide turns around this point.
                safeAeraEntity.center = (targetVO.minVector + targetVO.maxVector) * 0.5f;
                safeAeraEntity.angle = targetVO.angle;
                safeAeraArray[i] = safeAeraEntity;
            }
        }

        public override void Prepare()
        {

        }

        public override void ReallyStart()
        {
            lastUdpateTime = UnityEngine.Time.time;
            // lastPos starts at the origin, so the first check in Update needs the player to be
            // more than one unit from (0,0) on the ground plane.
            lastPos = Vector2.zero;
            playerState = EPlayerState.None;
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                // The starting state is set directly and no warning is shown, even when the player
                // starts outside every area.
                bool isInRange = this.CheckIfIsInRange(player);
                if (isInRange)
                {
                    playerState = EPlayerState.InSafeAera;
                }
                else
                {
                    playerState = EPlayerState.OutOfSafeAera;
                }
            }
        }

        public override void Update()
        {
            if (safeAeraArray == null || safeAeraArray.Length == 0)
            {
                return;
            }

            // Two gates must both pass: more than updateDT seconds since the last check, and a
            // move of more than minDis from lastPos. A player who stands still is not rechecked,
            // and because the time is not reset then, the first move beyond one unit is checked at
            // once.
            if (UnityEngine.Time.time - lastUdpateTime > updateDT)
            {
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    Vector2 posVector = new Vector2(player.Pos.x, player.Pos.z);
                    float dis = Vector2.Distance(posVector, lastPos);
                    if (dis > minDis)
                    {
                        lastUdpateTime = UnityEngine.Time.time;
                        lastPos = posVector;
                        bool hasChanged = CheckPlayerStateChange();
                        if (hasChanged)
                        {
                            DoOnPlayerAeraChange();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the change to OutOfSafeAera shows the warning with id 200832; entering an area
        /// shows nothing.
        /// </summary>
        private void DoOnPlayerAeraChange()
        {
            if (playerState == EPlayerState.OutOfSafeAera)
            {
                WarningTextManager.Instance.Show(200832);
            }
        }

        private bool CheckPlayerStateChange()
        {
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                bool isInRange = CheckIfIsInRange(player);
                if (isInRange)
                {
                    if (playerState != EPlayerState.InSafeAera)
                    {
                        playerState = EPlayerState.InSafeAera;
                        return true;
                    }
                }
                else
                {
                    if (playerState != EPlayerState.OutOfSafeAera)
                    {
                        playerState = EPlayerState.OutOfSafeAera;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Inside means inside at least one area, and the loop stops at the first area that
        /// contains the player. A null player or no areas gives false.
        /// </summary>
        public bool CheckIfIsInRange(Actor player)
        {
            if (player == null)
            {
                return false;
            }
            bool isInRange = false;
            if (safeAeraArray == null)
            {
                return isInRange;
            }
            for (int i = 0; i < safeAeraArray.Length; i++)
            {
                var vo = safeAeraArray[i];
                bool isOutSide = CheckIfOutSide(player, vo);
                if (!isOutSide)
                {
                    isInRange = true;
                    break;
                }
            }
            return isInRange;
        }

        /// <summary>
        /// 检测当前角色是否为出了安全区
        /// </summary>
        private bool CheckIfOutSide(Actor player, SafeAeraEntity safeAeraEntity)
        {
            Vector2 posVector = new Vector2(player.Pos.x, player.Pos.z);
            Vector2 offsetVector = posVector - safeAeraEntity.center;
            float angle = safeAeraEntity.angle;
            // Rotates the offset from the centre by the negated area angle around the y axis,
            // which maps the point into the area's unrotated frame, then adds the centre back so
            // it can be compared with the axis-aligned bounds. Example: centre (0,0), bounds
            // (-1,-2) to (1,2), angle 90 and player at (1.5,0); the offset turns to (0,1.5), which
            // lies within the bounds, so the player is inside although x alone exceeds 1.
            Vector3 rotatedVector = Quaternion.Euler(0, angle * -1, 0) * new Vector3(offsetVector.x, 0, offsetVector.y);
            Vector2 rotatedVector2 = new Vector2(rotatedVector.x, rotatedVector.z) + safeAeraEntity.center;

            // Points exactly on an edge count as inside, since only strict comparisons mark the
            // outside.
            if (rotatedVector2.x < safeAeraEntity.minVector.x || rotatedVector2.x > safeAeraEntity.maxVector.x)
            {
                return true;
            }

            if (rotatedVector2.y < safeAeraEntity.minVector.y || rotatedVector2.y > safeAeraEntity.maxVector.y)
            {
                return true;
            }

            return false;
        }

        public override Vector3 GetPointByID(int id)
        {
            return Vector3.zero;
        }

        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (safeAeraArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < safeAeraArray.Length; i++)
            {
                SafeAeraEntity targetVO = safeAeraArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.SafeAera;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int protoID, long timestamp)
        {
            return false;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        /// <summary>
        /// Clears the areas and the state so Update does nothing until the next Init; lastPos is
        /// left as it is until ReallyStart resets it.
        /// </summary>
        public override void Destroy()
        {
            safeAreaVOArray = null;
            safeAeraArray = null;
            playerState = EPlayerState.None;
            lastUdpateTime = 0;
        }


    }
}
