/*
 * A wall can be toggled on and off, and while it is active it pushes positions away from its
 * plane. GetClampPos is a no-op until ActiveNode sets isActive and spawns the BlockWallGO visual.
 * DeActiveNode or OnDestroy clears the flag and disposes of the visual. The wall is tested in the
 * XZ plane: dir is the normalised facing, and a point's signed distance along it decides whether
 * the point is pushed.
 */
using UnityEngine;

using UnityEngine;

namespace EVVONEX.Core
{
    public class BlockWallEntity
    {
        public int id;
        /// <summary>
        /// 实际位置
        /// </summary>
        private Vector3 pos;
        /// <summary>
        /// 墙壁位置
        /// </summary>
        public Vector2 wallPos;
        /// <summary>
        /// 墙的朝向
        /// </summary>
        public Vector2 dir;
        /// <summary>
        /// 是否是启用状态
        /// </summary>
        public bool isActive;
        /// <summary>
        /// 有些墙是控制而已，并不存在实际逻辑，不存在实际表现
        /// </summary>
        public bool isShow;

        /// <summary>
        /// Squared reach across the wall face, widened by expDis on each side. A width of 4 gives
        /// (2 + 5)^2 = 49.
        /// </summary>
        private float halfWidthSq;
        private float width;
        private const float radius = 1f;

        private const float expDis = 5f;

        private BlockWallGO blockWallGO;

        public BlockWallEntity(BlockWallVO bwVO)
        {
            this.id = bwVO.id;
            this.isActive = false;
            this.wallPos = new Vector2(bwVO.position.x, bwVO.position.z);
            this.pos = bwVO.position;
            this.dir = bwVO.dir.normalized;
            this.width = bwVO.width;
            this.halfWidthSq = Mathf.Pow(bwVO.width * 0.5f + expDis, 2);
            this.isActive = false;
            this.isShow = false;
        }

        /// <summary>
        /// 对目标位置进行坐标系变换
        /// </summary>
        public Vector3 GetClampPos(Vector3 curPos, Vector3 targetPos)
        {
            if (!this.isActive)
            {
                return targetPos;
            }

            //位置到墙中心的向量在墙体朝向上的投影
            var dTP = IsTargetPosInsideWall(targetPos);
            //到墙中心点的距离平方值
            var ditSqTP = disSquare(targetPos);
            //位置到墙中心的向量距离的平方
            var disTP = ditSqTP - dTP * dTP;

            // The same projection split is done for the current position, so a point moving in
            // from outside the band is still caught.
            var curSqTP = IsTargetPosInsideWall(curPos);
            var ditSqCP = disSquare(curPos);
            var disCP = ditSqCP - curSqTP * curSqTP;
            //如果当前点和目标点都不会朝向墙体
            if (disTP > this.halfWidthSq && disCP > this.halfWidthSq)
            {
                return targetPos;
            }

            //如果刚才位置在墙的另一边，并且目标点在墙后面，也就是dTP在-2到radius之间
            var s2s = IsTargetPosInsideWall(curPos);
            // The push applies in two cases: the target lies in the band (-2, 1) along dir, or the
            // current and target points lie on opposite sides of the plane.
            if ((dTP > -2f) && dTP < radius
                || dTP * s2s < 0)
            {
                // Moves the target along dir until its projection equals radius. A projection of
                // -0.5 is pushed by 1.5, ending 1 unit in front of the wall.
                Vector2 clampVec = this.dir * (radius - dTP);
                targetPos += new Vector3(clampVec.x, 0.0f, clampVec.y);
            }
            return targetPos;
        }

        private float disSquare(Vector3 targetPos)
        {
            float dis = (targetPos.x - wallPos.x) * (targetPos.x - wallPos.x)
                + (targetPos.z - wallPos.y) * (targetPos.z - wallPos.y);
            return dis;
        }

        /// <summary>
        /// 获取目标在墙的方向上的投影距离
        /// 为正数，区间在0到1之间，表示在墙朝向右边
        /// 在-2到0之间，表示在墙的背后
        /// </summary>
        private float IsTargetPosInsideWall(Vector3 targetPos)
        {
            // dir is normalised, so the dot product is the signed XZ distance from the wall centre
            // along the facing. It is positive in front and negative behind.
            Vector2 v2 = new Vector2(targetPos.x, targetPos.z) - this.wallPos;
            float v = Vector2.Dot(v2, this.dir);
            return v;
        }

        public void ActiveNode()
        {
            this.isActive = true;
            CreateWall();
        }

        public void DeActiveNode()
        {
            DestroyWall();
        }

        private void CreateWall()
        {
            // Creates the visual only once, so a repeated ActiveNode does not spawn duplicates.
            if (this.blockWallGO == null)
            {
                this.blockWallGO = new BlockWallGO(this.width, 3f);
                this.blockWallGO.SetPos(this.pos);
                this.blockWallGO.SetDir(dir);
            }
        }

        private void DestroyWall()
        {
            this.isActive = false;
            if (this.blockWallGO != null)
            {
                this.blockWallGO.Destroy();
                this.blockWallGO = null;
            }
        }

        public void OnDestroy()
        {
            DestroyWall();
        }
    }
}
