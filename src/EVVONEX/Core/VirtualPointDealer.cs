/*
 * Holds the copy's virtual points for lookup by id: position, facing angle and node type. It has
 * no per-frame work and never reacts to server node events.
 */
using EVVONEX.Net;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
	public class VirtualPointDealer : AbstractDupInfoDealer
	{
		private VirtualPointVO[] virtualPointArray;
		public override void Init(CopyVOData copyVOData)
		{
			virtualPointArray = copyVOData.virtualPointArray;
		}
		public override void Prepare()
		{

		}
		/// <summary>
		/// Linear search by id. An unknown id or missing data returns the origin, which callers
		/// cannot tell apart from a point placed there.
		/// </summary>
		public override Vector3 GetPointByID(int id)
		{
			if (virtualPointArray == null)
			{
				return Vector3.zero;
			}
			for (int i = 0; i < virtualPointArray.Length; i++)
			{
				VirtualPointVO vpVO = virtualPointArray[i];
				if (vpVO.id == id)
				{
					return vpVO.position;
				}
			}
			return Vector3.zero;
		}
		/// <summary>
		/// Same search returning faceAngle, with 0 for an unknown id.
		/// </summary>
		public float GetPointFaceAngle(int id)
		{
			if (virtualPointArray == null)
			{
				return 0;
			}
			for (int i = 0; i < virtualPointArray.Length; i++)
			{
				VirtualPointVO vpVO = virtualPointArray[i];
				if (vpVO.id == id)
				{
					return vpVO.faceAngle;
				}
			}
			return 0;
		}
		public override void ReallyStart()
		{

		}
		public override void Update()
		{

		}
		public override ETriggerType GetNodeTypeByID(int id)
		{
			if (virtualPointArray == null)
			{
				return ETriggerType.None;
			}
			for (int i = 0; i < virtualPointArray.Length; i++)
			{
				VirtualPointVO vpVO = virtualPointArray[i];
				if (vpVO.id == id)
				{
					return ETriggerType.VirtualPoint;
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
		public override void Destroy()
		{

		}
	}
}
