/*
 * Tracks whether the player stands inside any circular snare area of the copy and posts a
 * notification each time that changes. Init turns the copy's snare records into circles with
 * centers on the XZ plane and radii from the snare table. ReallyStart records the starting state
 * silently. Update then re-checks at most once per second, and only after the player has moved
 * more than one unit. currentSnareId holds the snare last found containing the player and is sent
 * with both enter and leave notifications.
 */
using EVVONEX.Net;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
	public class SnareDealer : AbstractDupInfoDealer
	{
		public enum EPlayerState
		{
			None,
			InSnareAera,
			OutofSnareAera
		}

		public struct SnareEntity
		{
			public int id;
			public Vector2 minVector;
			public Vector2 maxVector;
			public Vector2 center;
			public float angle;
			public float radius;
		}

		private SnareVO[] snareVOArray;
		private SnareEntity[] safeAeraArray;
		private EPlayerState playerState;
		private float lastUdpateTime;
		private Vector2 lastPos;
		private int currentSnareId;

		private const float updateDT = 1;
		private const float minDis = 1;

		public override void Init(CopyVOData copyVOData)
		{
			playerState = EPlayerState.None;
			snareVOArray = copyVOData.snareVOArray;
			if (snareVOArray == null)
			{
				// With no records the state stays None and safeAeraArray is left as it was.
				return;
			}
			int count = snareVOArray.Length;
			safeAeraArray = new SnareEntity[count];

			for (int i = 0; i < count; i++)
			{
				SnareVO wallVO = snareVOArray[i];
				SnareEntity wallEntity = new SnareEntity();
				wallEntity.id = wallVO.id;
				wallEntity.center = new Vector2(wallVO.position.x, wallVO.position.z);
				wallEntity.angle = wallVO.angle;
				// A missing table row leaves radius 0, so only a player exactly on the center
				// counts as inside.
				SnareECont cfgEntity = SnareTable.GetSnareByID(wallVO.snareId);
				if (cfgEntity != null)
				{
					wallEntity.radius = cfgEntity.radius;
				}
				safeAeraArray[i] = wallEntity;
			}
			playerState = EPlayerState.OutofSnareAera;
		}
		public override void Prepare()
		{

		}
		public override void ReallyStart()
		{
			lastUdpateTime = Time.time;
			// Resetting lastPos to the origin means the first check runs once the player is more
			// than one unit from it.
			lastPos = Vector2.zero;
			playerState = EPlayerState.None;
			Actor player = ActorManager.Instance.Player;
			if (player != null)
			{
				// The initial state is set without posting, so a player already inside gets no
				// enter notification.
				bool isInArea = CheckIfIsInRange(player);
				if (isInArea)
				{
					playerState = EPlayerState.InSnareAera;
				}
				else
				{
					playerState = EPlayerState.OutofSnareAera;
				}
			}
		}

		public override void Update()
		{
			if (safeAeraArray == null || safeAeraArray.Length == 0)
			{
				return;
			}
			float passTime = Time.time - lastUdpateTime;
			if (passTime > updateDT)
			{
				Actor player = ActorManager.Instance.Player;
				if (player == null)
				{
					return;
				}
				Vector2 newPos = new Vector2(player.Pos.x, player.Pos.z);
				float dis = Vector2.Distance(newPos, lastPos);
				// The timer restarts only when the move threshold is met, so for a player standing
				// still the distance test repeats every frame once the second has passed, until
				// they move.
				if (dis > minDis)
				{
					lastUdpateTime = Time.time;
					lastPos = newPos;
					bool hasChange = CheckPlayerStateChange();
					if (hasChange)
					{
						DoOnPlayerAeraChange();
					}
				}
			}

		}

		private void DoOnPlayerAeraChange()
		{
			if (playerState == EPlayerState.InSnareAera)
			{
				NotificationManager.Instance.PostNotification(ENotificationInfo.EnterSnareArea, currentSnareId);
			}
			else if (playerState == EPlayerState.OutofSnareAera)
			{
				NotificationManager.Instance.PostNotification(ENotificationInfo.OutOfSnareArea, currentSnareId);
			}
		}

		/// <summary>
		/// Returns true only on a real transition between inside and outside; a missing player
		/// leaves the state unchanged.
		/// </summary>
		private bool CheckPlayerStateChange()
		{
			Actor player = ActorManager.Instance.Player;
			if (player != null)
			{
				bool isInArea = CheckIfIsInRange(player);
				if (isInArea)
				{
					if (playerState != EPlayerState.InSnareAera)
					{
						playerState = EPlayerState.InSnareAera;
						return true;
					}
				}
				else
				{
					if (playerState != EPlayerState.OutofSnareAera)
					{
						playerState = EPlayerState.OutofSnareAera;
						return true;
					}
				}
			}
			return false;
		}
		public bool CheckIfIsInRange(Actor player)
		{
			if (player == null)
			{
				return false;
			}
			bool isSafe = false;
			if (safeAeraArray == null)
			{
				return isSafe;
			}
			// The first circle in array order that contains the player wins and sets
			// currentSnareId. A player on the boundary counts as inside.
			for (int i = 0; i < safeAeraArray.Length; i++)
			{
				SnareEntity safeAeraEntity = safeAeraArray[i];
				bool outSide = CheckIfOutSide(player, safeAeraEntity);
				if (!outSide)
				{
					isSafe = true;
					currentSnareId = safeAeraEntity.id;
					break;
				}
			}
			return isSafe;
		}
		private bool CheckIfOutSide(Actor player, SnareEntity safeAeraEntity)
		{
			Vector2 playPos = new Vector2(player.Pos.x, player.Pos.z);
			Vector2 safePos = safeAeraEntity.center;
			float dis = Vector2.Distance(playPos, safePos);
			if (dis <= safeAeraEntity.radius)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns the snare table id of the record with this node id, or 0 if none matches.
		/// </summary>
		public int GetTypeByNodeId(int id)
		{
			if (snareVOArray != null)
			{
				for (int i = 0; i < snareVOArray.Length; i++)
				{
					if (snareVOArray[i].id == id)
					{
						return snareVOArray[i].snareId;
					}
				}
			}
			return 0;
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
				SnareEntity wallEntity = safeAeraArray[i];
				if (wallEntity.id == id)
				{
					return ETriggerType.Snare;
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
			snareVOArray = null;
			safeAeraArray = null;
			lastPos = Vector2.zero;
			currentSnareId = 0;
			playerState = EPlayerState.None;
			lastUdpateTime = 0;
			lastPos = Vector3.zero;
		}
	}
}
