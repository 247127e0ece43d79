/*
 * Tests on which side of a line a position lies: the line passes through wallPos on the XZ plane,
 * perpendicular to the normalized dir, and the test only counts while the node is active.
 */
using UnityEngine;

namespace EVVONEX.Core
{
	public class SameSideEntity
	{
		public int id;
		//中心线位置
		private Vector3 pos;
		public Vector2 wallPos;
		//路线方向
		public Vector2 dir;
		public bool isActive;
		public bool isShow;
		//可以离开的半宽的平方
		private float halfWidthSq;
		//宽度
		private float width;
		//弹出清除半径
		private const float radius = 1f;

		public SameSideEntity(SameSideVO bwVO)
		{
			id = bwVO.id;
			isActive = false;
			wallPos = new Vector2(bwVO.position.x, bwVO.position.z);
			pos = bwVO.position;
			dir = bwVO.dir.normalized;
			width = bwVO.width;
			halfWidthSq = bwVO.width * 0.5f * bwVO.width * 0.5f;
			isActive = false;
			isShow = false;
		}
		//判断该角色是否处于生效区域,返回准与不准，返回值为-1时代表效果未激活
		public int GetIfSameSide(Vector3 curPos)
		{
			if (!isActive)
			{
				return -1;
			}
			// The dot product with the unit dir gives the signed distance along dir; e.g. wallPos
			// (0,0), dir (1,0) and position x 2 give 2, so 1. Points on the line also count as 1.
			float result = IsTargetPosInsideWall(curPos);
			if (result >= 0)
			{
				return 1;
			}
			else
			{
				return 0;
			}

		}
		private float IsTargetPosInsideWall(Vector3 targetPos)
		{
			Vector2 targetDir = new Vector2(targetPos.x, targetPos.z) - wallPos;

			float vecContain = Vector2.Dot(targetDir, dir);

			return vecContain;
		}
		public void ActiveNode()
		{
			isActive = true;
			CreateWall();
		}
		public void DeActiveNode()
		{
			DestroyWall();
		}

		private void CreateWall()
		{
		}
		private void DestroyWall()
		{
			isActive = false;

		}

		public void OnDestroy()
		{
			DestroyWall();
		}

	}
}
