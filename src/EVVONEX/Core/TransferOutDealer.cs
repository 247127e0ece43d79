/*
 * Watches the copy's transfer-out circles and asks the server to move the player when they step
 * into one. Init copies each record into an entity array. Prepare caches the player and marks
 * circles they already stand in without sending a request, and Update then tests every frame. Each
 * circle fires once per entry: hasBeenActive is set on entering and cleared only after the player
 * leaves the radius.
 */
using EVVONEX.Net;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
	public class TransferOutDealer : AbstractDupInfoDealer
	{
		public struct TransferOutPointEntity
		{
			public bool hasBeenActive;
			public Vector3 pos;
			public float radius;
			public int id;
			public int targetDupID;
		}

		private TransferOutPointVO[] transOutPointVOArray;
		private TransferOutPointEntity[] transEntityArray;
		private Actor player;
		private Vector3[] allTransferPos;

		public override void Init(CopyVOData copyVOData)
		{
			transOutPointVOArray = copyVOData.transferOutVOArray;
			if (transOutPointVOArray == null)
			{
				return;
			}
			int count = transOutPointVOArray.Length;
			transEntityArray = new TransferOutPointEntity[count];
			allTransferPos = new Vector3[count];

			for (int i = 0; i < count; i++)
			{
				TransferOutPointVO topVO = transOutPointVOArray[i];
				allTransferPos[i] = topVO.position;
				TransferOutPointEntity top;
				top.hasBeenActive = false;
				top.pos = topVO.position;
				top.radius = topVO.radius;
				top.id = topVO.id;
				top.targetDupID = topVO.toCopyID;
				transEntityArray[i] = top;
			}
		}

		/// <summary>
		/// Returns the shared positions array, not a copy, or null when Init found no records.
		/// </summary>
		public Vector3[] GetAllTransferPoints()
		{
			if (this.transOutPointVOArray == null)
			{
				return null;
			}
			return allTransferPos;
		}
		public override void Prepare()
		{
			player = ActorManager.Instance.Player;
			// Requires Init to have found records, since transEntityArray is read without a null
			// check.
			for (int i = 0; i < transEntityArray.Length; i++)
			{
				TransferOutPointEntity top = transEntityArray[i];
				if (top.hasBeenActive)
				{
					continue;
				}
				CheckIfInside(top, i, false);
			}
		}
		public override void ReallyStart()
		{
		}
		public override void Update()
		{
			// The player is cached in Prepare, so if none existed then, Update does nothing.
			if (player == null)
			{
				return;
			}
			CheckIfIsInRange();
		}
		private void CheckIfIsInRange()
		{
			for (int i = 0; i < transEntityArray.Length; i++)
			{
				TransferOutPointEntity top = transEntityArray[i];
				if (top.hasBeenActive)
				{
					CheckIfOutSide(top, i);
				}
				else
				{
					CheckIfInside(top, i);
				}
			}
		}
		private void CheckIfOutSide(TransferOutPointEntity top, int i)
		{
			Vector2 playPos = new Vector2(player.Pos.x, player.Pos.z);
			Vector2 safePos = new Vector2(top.pos.x, top.pos.z);
			float dis = Vector2.Distance(playPos, safePos);
			if (dis > top.radius)
			{
				top.hasBeenActive = false;
				// The entity is a struct copy, so the change is written back to the array.
				transEntityArray[i] = top;
			}
		}
		private void CheckIfInside(TransferOutPointEntity top, int i, bool sendToServer = true)
		{
			if (player == null)
			{
				return;
			}
			Vector2 playPos = new Vector2(player.Pos.x, player.Pos.z);
			Vector2 safePos = new Vector2(top.pos.x, top.pos.z);
			float dis = Vector2.Distance(playPos, safePos);
			// Entering always latches the circle, even when no request is sent, so the warning or
			// request happens once per visit.
			if (dis <= top.radius)
			{
				top.hasBeenActive = true;
				bool enough = CheckIfLevelEnough(top.targetDupID);
				if (!enough)
				{
					bool isOpen = MapManager.Instance.CheckIsOpen(top.targetDupID);
					DupConfigECont dupEntity = DupTable.GetDupConfigByID(top.targetDupID);
					// Below the required level the request still goes out if the target belongs to
					// a group (dupGroup > 0) or the map reports it open; otherwise the text with
					// id 7757 is shown.
					if ((dupEntity != null && dupEntity.dupGroup > 0) || isOpen)
					{
						if (sendToServer)
						{
							SendTransToServer(top.id);
						}
					}
					else
					{
						string text = TextTable.GetTextByID(7757);
						UI.WarningTextManager.Instance.Show(text);
					}
				}
				else
				{
					if (sendToServer)
					{
						SendTransToServer(top.id);
					}
				}
				transEntityArray[i] = top;
			}
		}
		/// <summary>
		/// True when the player's level is at least the target's dupLvl; an unknown target id gives
		/// false.
		/// </summary>
		private bool CheckIfLevelEnough(int id)
		{
			DupConfigECont dupEntity = DupTable.GetDupConfigByID(id);
			if (dupEntity != null)
			{
				int level = UserDataManager.Instance.Level;
				if (level >= dupEntity.dupLvl)
				{
					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// Serializes a portal request carrying the entry's id and sends it to the server.
		/// </summary>
		private void SendTransToServer(int targetID)
		{
			TransPortalReq transRequest = new TransPortalReq();
			transRequest.portalId = targetID;
			byte[] body = ProtobufTool.PSerialize(transRequest);
			PackageForSend pack = new PackageForSend((EProtocol.TransPortalReq), body);
			NetworkManager.Instance.SendMessageToServer(pack);
		}
		public override Vector3 GetPointByID(int id)
		{
			if (transOutPointVOArray == null)
			{
				return Vector3.zero;
			}
			for (int i = 0; i < transOutPointVOArray.Length; i++)
			{
				TransferOutPointVO t = transOutPointVOArray[i];
				if (t.id == id)
				{
					return t.position;
				}
			}
			return Vector3.zero;
		}
		public override ETriggerType GetNodeTypeByID(int id)
		{
			if (transOutPointVOArray == null)
			{
				return ETriggerType.None;
			}
			for (int i = 0; i < transOutPointVOArray.Length; i++)
			{
				TransferOutPointVO t = transOutPointVOArray[i];
				if (t.id == id)
				{
					return ETriggerType.TransferOut;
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
			allTransferPos = null;
		}
	}
}
