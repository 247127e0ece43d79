/*
 * Draws a top-down map of the current scene into a RenderTexture through two orthographic cameras.
 * One camera follows the player for the small map; the other sits over the map bounds for the big
 * map. SetMapVO loads materials, builds the walkable and non-walkable meshes and the shared marker
 * quad, creates both cameras and marks them ready, while SetSize supplies the texture size and
 * SetMapSizeVO the bounds used by the big map. Each Update resizes the texture if needed, points
 * the camera chosen by ChangeState at it, and submits meshes and markers to that camera only on
 * the "Map" layer through Graphics.DrawMesh. Helper methods convert between node IDs, world
 * positions and viewport fractions of the big map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

namespace EVVONEX.Core
{
	public class MapRenderManager
	{
		/// <summary>
		/// Selects which camera GetCurrentActiveCam returns and which set of markers Update draws.
		/// </summary>
		public enum EMapState:byte
		{
			SmallMap,
			BigMap
		}


		/// <summary>
		/// Created lazily by Instance; the public constructor can still make separate instances
		/// that do not share this state.
		/// </summary>
		static MapRenderManager instance;

		/// <summary>
		/// A zero mapCamPos marks the data as unset: SetMapVO rejects such data and Update draws
		/// nothing while it holds.
		/// </summary>
		MapVO mapVO;
		MapSizeVO mapSizeVO;
		Camera fullMapCam;
		Camera smallMapCam;
		RenderTexture renderTexture;

		Material walkableMeshMat;
		Material notWalkableMeshMat;
		Material playerMat;
		Material targetMat;
		Material bossMat;
		Material jumpPointMat;
		Material canTakeTaskMat;
		Material finishTaskMat;

		GameObject g;

		Mesh walkableMesh;
		Mesh notWalkableMesh;
		Mesh commonMesh;

		EMapState currentMapState;

		Texture2D targetTex;
		Texture2D playerTex;

		/// <summary>
		/// Set by SetMapVO once cameras and meshes exist and cleared by EnterScene; PreRender
		/// assigns no texture while it is false.
		/// </summary>
		bool isCamSet = false;
		/// <summary>
		/// Yaw in degrees written by UpdateCamForSmallMap and UpdateCamForBigMap; boss and task
		/// markers add 90 to it so they keep a fixed orientation relative to the map camera.
		/// </summary>
		float camRotateAngle;
		/// <summary>
		/// Pixel size from SetSize, floored to ints for the RenderTexture and used as the aspect
		/// ratio in SetBigMapCameraPosOffect.
		/// </summary>
		float inputWidth;
		float inputHeight;
		/// <summary>
		/// World Y for markers. Each marker kind is drawn 1 to 5 units below it, so kinds sit at
		/// distinct heights under the downward-looking camera.
		/// </summary>
		float mapHeight;

		public MapRenderManager()
		{

		}

		public static MapRenderManager Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new MapRenderManager();
				}
				return instance;
			}
		}

		/// <summary>
		/// Null before the first PreRender, and replaced by a new object whenever the floored size
		/// from SetSize changes, so readers should fetch it again rather than keep an old
		/// reference.
		/// </summary>
		public RenderTexture MapRenderTexture
		{
			get
			{
				return renderTexture;
			}
		}

		/// <summary>
		/// Takes effect on the next Update, when PreRender retargets the texture to the newly
		/// active camera and disables the other one.
		/// </summary>
		public void ChangeState(EMapState inputMapState)
		{
			currentMapState = inputMapState;
		}

		/// <summary>
		/// Cameras and meshes are kept; only texture retargeting stops until SetMapVO runs with the
		/// new scene's data.
		/// </summary>
		public void EnterScene()
		{
			isCamSet = false;
		}

		/// <summary>
		/// Only the camera GameObjects are destroyed; meshes, materials and the RenderTexture stay
		/// referenced, and a later SetMapVO recreates both cameras.
		/// </summary>
		public void Destroy()
		{
			if(fullMapCam != null)
			{
				UnityEngine.Object.Destroy(fullMapCam.gameObject);
				fullMapCam = null;
			}
			if(smallMapCam != null)
			{
				UnityEngine.Object.Destroy(smallMapCam.gameObject);
				smallMapCam = null;
			}
		}

		public void SetSize(float width,float height)
		{
			inputWidth = width;
			inputHeight = height;
		}

		public void SetMapSizeVO(MapSizeVO mapSizeVO)
		{
			this.mapSizeVO = mapSizeVO;
		}

		/// <summary>
		/// Returns before storing anything when mapCamPos is zero, leaving the previous map data,
		/// meshes and cameras in place.
		/// </summary>
		public void SetMapVO(MapVO mvo)
		{
			if(mvo.mapCamPos == Vector3.zero)
			{
				return;
			}

			this.mapVO = mvo;
			
			// Each material is loaded only while its field is null, so loads happen once and
			// persist across scenes.
			if(walkableMeshMat == null)
			{
				walkableMeshMat = ResourcesHelper.Load ("Map/bg/mapMat") as Material;
			}

			if(notWalkableMeshMat == null)
			{
				notWalkableMeshMat = ResourcesHelper.Load ("Map/bg/notWalkableMapMat") as Material;
			}

			if (playerMat == null)
			{
				playerMat = ResourcesHelper.Load ("Map/content/playerdirMat") as Material;
			}

			if (targetMat == null)
			{
				targetMat = ResourcesHelper.Load ("Map/content/enemyMat") as Material;
			}

			if (jumpPointMat == null)
			{
				jumpPointMat = ResourcesHelper.Load ("Map/content/jumppointMat") as Material;
			}

			if (bossMat == null)
			{
				bossMat = ResourcesHelper.Load ("Map/content/bossMat") as Material;
			}

			if (canTakeTaskMat == null)
			{
				canTakeTaskMat = ResourcesHelper.Load ("Map/content/canTakeTaskMat") as Material;
			}

			if (finishTaskMat == null)
			{
				finishTaskMat = ResourcesHelper.Load ("Map/content/finishTaskMat") as Material;
			}

			// Previous meshes are destroyed before rebuilding, so calling this once per scene does
			// not pile up Mesh objects.
			if(walkableMesh != null)
			{
				UnityEngine.Object.Destroy(walkableMesh);
			}
			if(notWalkableMesh != null)
			{
				UnityEngine.Object.Destroy(notWalkableMesh);
			}
			walkableMesh = CreateMesh(mapVO.walkableMeshPointArray,mapVO.walkablePointIndex);
			notWalkableMesh = CreateMesh(mapVO.notWalkableMeshPointArray,mapVO.notWalkablePointIndex);

			// Example: a mapCamPos.y of 50 gives 49.6, so the player marker sits at 47.6 and the
			// path dots at 44.6.
			mapHeight = (mapVO.mapCamPos.y - 0.4f);

			//fullmapcam
			CreateFullMapCam();

			//smallmapcam
			CreateSmallMapCam();

			if(commonMesh != null)
			{
				UnityEngine.Object.Destroy(commonMesh);
			}
			// The shared quad for every marker spans -1 to 1 on X and Z, and DrawDetailMesh scales
			// it per call.
			commonMesh = CreateDetailMesh(-1f,1f,1f);

			// Set last, so PreRender only targets cameras that have been fully configured.
			isCamSet = true;
		}

		/// <summary>
		/// Builds a flat quad in the XZ plane with corners at min*size and max*size, split into two
		/// triangles along the diagonal from corner 1 to corner 3. The UVs map the whole texture
		/// once. With (-1, 1, 1) it is 2 units on each side.
		/// </summary>
		Mesh CreateDetailMesh(float min,float max, float size)
		{
			float height = mapHeight;

			Mesh mesh = new Mesh();
			int[] triangles = new int[6]
			{
				1,3,0,
				1,2,3
			};

			Vector3[] position = new Vector3[4];
			Vector2[] uv = new Vector2[4];
			position[0] = new Vector3(max * size,0,max * size);
			position[1] = new Vector3(max * size,0,min * size);
			position[2] = new Vector3(min * size,0,min * size);
			position[3] = new Vector3(min * size,0,max * size);

			uv[0] = new Vector2(1,0);
			uv[1] = new Vector2(0,0);
			uv[2] = new Vector2(0,1);
			uv[3] = new Vector2(1,1);

			mesh.vertices = position;
			mesh.triangles = triangles;
			mesh.uv = uv;
			mesh.RecalculateBounds();
			return mesh;
		}

		/// <summary>
		/// Reuses the RenderTexture while its size matches the floored input; otherwise it releases
		/// the texture and creates a new one with a 24-bit depth buffer. Example: SetSize(256.7,
		/// 256.2) gives 256x256, and a later SetSize(300, 256) replaces it.
		/// </summary>
		void PreRender()
		{
			
			if(inputWidth == 0 || inputHeight == 0)
			{
				return;
			}
			if(!isCamSet)
			{
				return;
			}
			
			int width = Mathf.FloorToInt(inputWidth);
			int height = Mathf.FloorToInt(inputHeight);

			if(renderTexture != null)
			{
				int rendWidth = renderTexture.width;
				int rendHeight = renderTexture.height;
				if(rendWidth != width || rendHeight != height)
				{
					renderTexture.Release();
					renderTexture = null;
				}
			}

			if(renderTexture == null)
			{
				renderTexture = new RenderTexture(width,height,24);
			}

			// Only the active camera is retargeted. Both cameras can end up holding the same
			// texture, so only the active camera is left enabled.
			Camera cam = GetCurrentActiveCam();
			cam.targetTexture = renderTexture;
			cam.enabled = true;
			Camera otherCam = (cam == fullMapCam) ? smallMapCam : fullMapCam;
			if(otherCam != null)
			{
				otherCam.enabled = false;
			}
		}

		/// <summary>
		/// Needs fullMapCam to exist, which holds only after SetMapVO and before Destroy.
		/// </summary>
		public Vector3 GetBigMapCameraPosition
		{
			get
			{
				Vector3 r = fullMapCam.transform.position;
				return r;
			}
		}

		/// <summary>
		/// Moves the big-map camera opposite to the drag vector, scaled by (1 - 1/aspect), then
		/// clamps X and Z to the mapSizeVO bounds. Example: at a 2:1 size, pos (10,4) gives offset
		/// (5,2), moving the camera 5 units along -right and 2 along -up. At a square size the
		/// offset is zero and the camera stays put. SetMapSizeVO must have run first.
		/// </summary>
		public void SetBigMapCameraPosOffect(Vector2 pos)
		{
			if (pos != Vector2.zero) 
			{
				if (fullMapCam != null)
				{
					Vector3 tmp = fullMapCam.transform.position;

					float ax = inputWidth / inputHeight;

					var offect = pos - (pos / ax);
					tmp += ((fullMapCam.transform.right * offect.x) + (fullMapCam.transform.up * offect.y)) * -1;

					if (tmp.x < mapSizeVO.minVector.x)
						tmp.x = mapSizeVO.minVector.x;
					if (tmp.x > mapSizeVO.maxVector.x)
						tmp.x = (mapSizeVO.maxVector.x);
					if (tmp.z < mapSizeVO.minVector.z)
						tmp.z = mapSizeVO.minVector.z;
					if (tmp.z > mapSizeVO.maxVector.z)
						tmp.z = (mapSizeVO.maxVector.z);

					fullMapCam.transform.position = tmp;
				}
			}
		}

		//通过DupDataManager的ID获取坐标并进行设置
		public void SetMapCameraPosByNodeID(int nodeID)
		{
			var t = GetCurrentActiveCam();
			var originPos = t.transform.position;
			var dupNodeVO = DupDataManager.Instance.GetPosByID(nodeID);
			t.transform.position = new Vector3(dupNodeVO.x, originPos.y, dupNodeVO.z);
		}

		public Vector2 GetPercentInBigMapByNodeID(int nodeID)
		{
			Vector3 dupNodeVO = DupDataManager.Instance.GetPosByID(nodeID);
			return GetPercentInBigMapByWorldPos(dupNodeVO);
		}

		/// <summary>
		/// Returns Vector2.zero for a zero position or a missing big-map camera. It also returns
		/// zero for a point whose viewport X falls outside 0.05–0.9 or whose Y falls outside
		/// 0.05–0.98, so zero also means "not shown". Example: a point projecting to (0.5, 0.95) is
		/// returned as is, while one at (0.95, 0.5) gives zero.
		/// </summary>
		public Vector2 GetPercentInBigMapByWorldPos(Vector3 wordPos)
		{
			if (wordPos == Vector3.zero)
				return Vector2.zero;

			if (fullMapCam != null)
			{
				var campos = fullMapCam.transform.position;

				var r = fullMapCam.WorldToViewportPoint(wordPos);
				if (r.x < 0.05f || r.x > 0.9f || r.y > 0.98f || r.y < 0.05f)
				{
					return Vector2.zero;
				}

				var x = r.x;
				var y = r.y;

				if (x >= 0 && y >= 0)
				{
					Vector2 percentInMap = new Vector2(x, y);
					return percentInMap;
				}
			}

			return Vector2.zero;
		}

		/// <summary>
		/// Reverses GetPercentInBigMapByWorldPos: it turns a big-map viewport fraction into world X
		/// and Z and starts 20 units above the player's height. NavmeshManager.RayCastHitNavmesh
		/// then maps that point onto the navmesh, and JumpPointManager queues the result. Nothing
		/// happens without a player or without a big-map camera, since worldPos then stays zero.
		/// </summary>
		public void SetNavPercent(Vector2 percent)
		{
			if(ActorManager.Instance.Player == null)
			{
				return;
			}

			float actorlimity = ActorManager.Instance.Player.Trans.position.y;
			Vector3 worldPos = Vector3.zero;
			if(fullMapCam != null)
			{
				Vector3 x = new Vector3(percent.x, percent.y, 0);
				Vector3 finalReslut = fullMapCam.ViewportToWorldPoint(x);

				float tx = finalReslut.x;
				float tz = finalReslut.z;
				float ty = actorlimity + 20;

				worldPos = new Vector3(tx,ty,tz);
			}
			if(worldPos != Vector3.zero)
			{
				worldPos = NavmeshManager.Instance.RayCastHitNavmesh(worldPos);
				JumpPointManager.Instance.AddNavigationPos(worldPos, null);
			}
		}

		/// <summary>
		/// Uses the map data arrays as given, so each triangle index must be valid for points.
		/// Every vertex gets UV (0.5, 0.5), so the whole mesh samples one texel of its material.
		/// </summary>
		Mesh CreateMesh(Vector3[] points,int[] triangles)
		{
			Mesh mesh = new Mesh();
			
			int nums = points.Length;
			
			mesh.vertices = points;

			mesh.triangles = triangles;

			Vector2[] uv = new Vector2[nums];
			for(int i = 0;i < nums;i++)
			{
				uv[i] = new Vector2(0.5f,0.5f);
			}
			mesh.uv = uv;
			
			return mesh;
		}

		/// <summary>
		/// Must be called every frame, because Graphics.DrawMesh submissions last one frame only.
		/// The small map draws live monsters; the big map leaves them out and draws the navigation
		/// path instead.
		/// </summary>
		public void Update()
		{
			if(mapVO.mapCamPos == Vector3.zero)
			{
				return;
			}
			
			UpdateMapCam();
			switch(currentMapState)
			{
				case (EMapState.SmallMap):
					DrawPlayer();
					DrawRealtimeEnemy(false);
					DrawJumpPoint();
					DrawCanTakeTasks();
					DrawFinishTasks();
					DrawMesh(notWalkableMesh,notWalkableMeshMat);
					DrawMesh(walkableMesh,walkableMeshMat);
					break;
				case (EMapState.BigMap):
					DrawPlayer(true);
					DrawJumpPoint(true);
					DrawCanTakeTasks(true);
					DrawFinishTasks(true);
					DrawNavLine();
					DrawMesh(notWalkableMesh,notWalkableMeshMat);
					DrawMesh(walkableMesh,walkableMeshMat);
					break;
			}
		}
		
		/// <summary>
		/// The player's yaw is offset by -45 degrees before turning the marker. Example: with
		/// orthographicSize 20 the view is 40 wide, so scale 0.1 makes the quad 8 units across and
		/// 0.025 makes it 2.
		/// </summary>
		void DrawPlayer(bool isBig = false)
		{
			Actor player = ActorManager.Instance.Player;
			if (player == null || player.Trans == null)
			{
				return;
			}
			
			Vector3 pos = player.Pos;

			var angle = player.Trans.eulerAngles + new Vector3(0,-45,0);
			float rotation = angle.y;
			
			float scale = 0.1f;
			if(isBig)
			{
				scale = 0.025f;
			}
			else
			{
				scale = 0.1f;
			}

			DrawDetailMesh(
				new Vector3(pos.x,mapHeight - 2,pos.z),
				Quaternion.Euler(new Vector3(0,rotation,0)),
				scale,
				playerMat);
		}
		
		/// <summary>
		/// A player is required only as a gate. Monsters are skipped when null, dead, flagged
		/// IsUnderPlayControl, or when their ActData is not OnLineMonsterData. Bosses use bossMat
		/// turned with the camera; other monsters use targetMat without rotation.
		/// </summary>
		void DrawRealtimeEnemy(bool isBig)
		{
			Actor player = ActorManager.Instance.Player;
			if (player == null || player.Trans == null)
			{
				return;
			}
			
			List<Actor> list = ActorManager.Instance.GetActorsByType(EActorType.Monster);
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					Actor actor = list[i];
					if (actor == null)
					{
						continue;
					}
					
					if (actor.IsDead)
					{
						continue;
					}
					
					if (actor.IsUnderPlayControl)
						continue;
					
					OnLineMonsterData onLineMonsterData = actor.ActData as OnLineMonsterData;
					
					float scale = 0.1f;
					if(isBig)
					{
						scale = 0.05f;
					}
					else
					{
						scale = 0.1f;
					}
					if (onLineMonsterData != null)
					{
						if (!onLineMonsterData.IsBoss())
						{
							Vector3 enemyPos = actor.Pos;
							DrawDetailMesh(
								new Vector3(enemyPos.x,mapHeight - 3,enemyPos.z),
								Quaternion.identity,
								scale,
								targetMat);
						}	
						else
						{
							Vector3 enemyPos = actor.Pos;
							float dirRotate = camRotateAngle + 90;
							DrawDetailMesh(
								new Vector3(enemyPos.x,mapHeight - 3,enemyPos.z),
								Quaternion.Euler(new Vector3(0,dirRotate,0)),
								scale,
								bossMat);
						}
					}
				}
			}
		}

		/// <summary>
		/// Small-map scale 0.2 is twice the player marker's, so transfer points stand out on the
		/// small map; on the big map they use 0.05.
		/// </summary>
		void DrawJumpPoint(bool isBig = false)
		{

			Vector3[] vector3s = DupDataManager.Instance.GetAllTransferPoint();
		
			if(vector3s == null)
			{
				return;
			}
			
			for(int i = 0;i < vector3s.Length;i++)
			{
				Vector3 enemyPos = vector3s[i];
				
				float scale = 0.1f;
				if(isBig)
				{
					scale = 0.05f;
				}
				else
				{
					scale = 0.2f;
				}
				DrawDetailMesh(
					new Vector3(enemyPos.x,mapHeight-1,enemyPos.z),
					Quaternion.identity,
					scale,
					jumpPointMat);
			}
			
		}

		/// <summary>
		/// Only tasks whose mapId equals LevelManager's CurrentDupID are drawn, each turned by
		/// camRotateAngle + 90 like boss markers.
		/// </summary>
		void DrawCanTakeTasks(bool isBig = false)
		{
			List<TaskItem> tasks = TaskManager.Instance.GetAcceptableTask();
			if (tasks == null || tasks.Count == 0)
			{
				return;
			}
			int curMapData = LevelManager.Instance.CurrentDupID;
			
			for (int i = 0; i < tasks.Count; i++)
			{
				TaskItem taskItem = tasks[i];
				if (taskItem == null)
				{
					continue;
				}
				
				if (taskItem.mapId != curMapData)
				{
					continue;
				}
				Vector3 taskPos = taskItem.taskPos;
				float dirRotate = camRotateAngle + 90;
				float scale = 0.1f;
				if(isBig)
				{
					scale = 0.025f;
				}
				else
				{
					scale = 0.1f;
				}
				
				DrawDetailMesh(
					new Vector3(taskPos.x,mapHeight - 1,taskPos.z),
					Quaternion.Euler(new Vector3(0,dirRotate,0)),
					scale,
					canTakeTaskMat);
			}
		}

		/// <summary>
		/// Draws dots from the player to the first path point, then between consecutive points, and
		/// a target dot at the last point. The queue is walked by dequeue and re-enqueue, Count
		/// times in all, so it ends in its original order. Example: [A,B,C] draws A–B and B–C, then
		/// C is moved to the back, leaving [A,B,C].
		/// </summary>
		void DrawNavLine()
		{
			if(ActorManager.Instance.Player == null)
			{
				return;
			}
			RCNavmeshAgent nav = ActorManager.Instance.Player.NavAgent;
			if(nav == null)
			{
				return;
			}
			
			//path为空
			Queue<Vector3> path = nav.Path;
			if(path == null || path.Count == 0)
			{
				return;
			}

			Vector3 pos =  ActorManager.Instance.Player.Pos;
			
			// The first segment starts at the player, so no extra midpoint dot is added
			// (addLerpPoint false).
			DrawLine(pos, path.Peek(),false);
			if(path.Count > 1)
			{				
				for(int i = 0;i < path.Count - 1;i++)
				{
					Vector3 removePoint = path.Dequeue();
					path.Enqueue(removePoint);
					
					Vector3 pointB = path.Peek();
					DrawLine(removePoint, pointB);
				}
				
				Vector3 end = path.Dequeue();
				DrawDetailMesh(
					new Vector3(end.x, mapHeight - 4, end.z),
					Quaternion.identity,
					0.04f,
					targetMat);
				
				path.Enqueue(end);
				
			}
			else
			{
				Vector3 splitPoint = path.Peek();
				DrawDetailMesh(
					new Vector3(splitPoint.x,mapHeight - 4,splitPoint.z),
					Quaternion.identity,
					0.04f,
					targetMat);
			}
		}

		/// <summary>
		/// Places dots every orthographicSize*0.035 units from pointB back toward pointA. Each
		/// dot's size pulses between 0.013 and 0.02 with a phase offset per dot, so the pulse
		/// travels along the line. Example: at size 20 the spacing is 0.7, and a 2.5-unit segment
		/// gets floor(2.5/0.7)=3 dots at 0, 0.7 and 1.4 from pointB. With addLerpPoint set, one
		/// more dot goes halfway across the remaining 1.1, at 1.95.
		/// </summary>
		void DrawLine(Vector3 pointA,Vector3 pointB,bool addLerpPoint = true)
		{
			Vector2 pa = new Vector2(pointA.x, pointA.z);
			Vector2 pb = new Vector2(pointB.x, pointB.z);
			float dis = Vector2.Distance(pa, pb);
			var dir = (pb - pa).normalized;

			float perBodyDis = GetCurrentActiveCam().orthographicSize * 0.035f;
			int bodyNums = Mathf.FloorToInt(dis / perBodyDis);

			float perBodyScale = 0.02f;
			// A segment shorter than one spacing gets a single pulsing dot at pointB instead.
			if (bodyNums == 0)
			{
				float size = perBodyScale * (Mathf.Sin(Time.time * 3.0f % Mathf.PI) * 0.35f + 0.65f);
				DrawDetailMesh(new Vector3(pb.x, mapHeight - 5, pb.y), Quaternion.identity, size, targetMat);
				return;
			}

			for (int j = 0; j < bodyNums; j++)
			{
				//顺序为: ABstart A A A A ABend
				float size = perBodyScale * (Mathf.Sin((Time.time * 3.0f + j * 0.3f) % Mathf.PI) * 0.35f + 0.65f);

				Vector2 pos = pb - dir * j * perBodyDis;
				DrawDetailMesh(new Vector3(pos.x, mapHeight - 5, pos.y), Quaternion.identity, size, targetMat);
				
				//画补充点
				if (j == bodyNums - 1)
				{
					if(addLerpPoint)
					{
						float lastStepDis = Vector2.Distance(pos, pa);
						if (lastStepDis > perBodyDis * 0.05f)
						{
							var sPos = pos - dir * (lastStepDis * 0.5f);
							DrawDetailMesh(new Vector3(sPos.x, mapHeight - 5, sPos.y), Quaternion.identity, size, targetMat);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Follows DrawCanTakeTasks, using the finished-task list and finishTaskMat.
		/// </summary>
		void DrawFinishTasks(bool isBig = false)
		{
			List<TaskItem> tasks = TaskManager.Instance.GetFinishedTask();
			if (tasks == null || tasks.Count == 0)
			{
				return;
			}
			
			int curMapData = LevelManager.Instance.CurrentDupID;
			for (int i = 0; i < tasks.Count; i++)
			{
				TaskItem taskItem = tasks[i];
				if (taskItem == null)
				{
					continue;
				}
				
				if (taskItem.mapId != curMapData)
				{
					continue;
				}
				
				Vector3 taskPos = taskItem.taskPos;
				float dirRotate = camRotateAngle + 90;
				float scale = 0.1f;
				if(isBig)
				{
					scale = 0.025f;
				}
				else
				{
					scale = 0.1f;
				}
				
				DrawDetailMesh(
					new Vector3(taskPos.x,mapHeight - 1,taskPos.z),
					Quaternion.Euler(new Vector3(0,dirRotate,0)),
					scale,
					finishTaskMat);
			}
		}

		/// <summary>
		/// Centres the small-map camera over the player at the map camera's height, looking
		/// straight down. Its yaw comes from the main camera's forward vector flattened onto the
		/// ground plane, so the small map turns with the view.
		/// </summary>
		void UpdateCamForSmallMap()
		{
			if(smallMapCam == null)
			{
				return;
			}
			
			Camera cam = CamManager.Instance.MainCam;
			if(cam == null)
			{
				return;
			}

			if(ActorManager.Instance.Player == null)
			{
				return;
			}

			Vector3 pos = ActorManager.Instance.Player.Pos;

			Vector3 tmpDir = Vector3.ProjectOnPlane(cam.transform.forward,Vector3.up).normalized;
			Quaternion test = Quaternion.LookRotation(tmpDir);
			camRotateAngle = test.eulerAngles.y;

			smallMapCam.transform.position = new Vector3(pos.x,mapVO.mapCamPos.y,pos.z);
			smallMapCam.transform.eulerAngles = new Vector3(90,camRotateAngle,0);
			smallMapCam.orthographicSize = Config.smallMapSize;
		}
		
		/// <summary>
		/// Resets the big-map camera to the centre of the mapSizeVO bounds, yawed by
		/// mapSizeVO.angle, with Config.bigMapSize as its orthographic size; this discards any
		/// panning. Update never calls it, so it runs only when called from outside.
		/// </summary>
		public void UpdateCamForBigMap()
		{
			if(fullMapCam == null)
			{
				return;
			}

			Camera cam = CamManager.Instance.MainCam;
			if(cam == null)
			{
				return;
			}

			if(ActorManager.Instance.Player == null)
			{
				return;
			}
			
			//地图高度
			float heightPos = mapVO.mapCamPos.y;

			//地图缩放尺寸
			float height = (mapSizeVO.maxVector.z - mapSizeVO.minVector.z)/2.0f;
			float bigMapSize = Config.bigMapSize;

			camRotateAngle = mapSizeVO.angle;
			Vector3 midMapPos = (mapSizeVO.minVector + mapSizeVO.maxVector) * 0.5f;
			midMapPos.y = heightPos;
			fullMapCam.transform.position = midMapPos;
			fullMapCam.transform.eulerAngles = new Vector3(90,camRotateAngle,0);
			fullMapCam.orthographicSize = bigMapSize;
		}
		
		/// <summary>
		/// A zero mapCamSize stops all rendering. In small-map mode the camera moves after
		/// PreRender, in the same frame.
		/// </summary>
		void UpdateMapCam()
		{
			if(mapVO.mapCamSize == 0)
			{
				return;
			}
			
			if(currentMapState == EMapState.BigMap)
			{
				if(fullMapCam != null)
				{
					PreRender();
				}
			}
			else if(smallMapCam != null)
			{
				PreRender();
				
				UpdateCamForSmallMap();
			}
		}
		
		/// <summary>
		/// Creates the camera only once, then reapplies every setting from mapVO on each call. It
		/// renders only the "Map" layer, clears to transparent black, and has depth -10, so it
		/// renders before cameras with a higher depth.
		/// </summary>
		void CreateFullMapCam()
		{
			GameObject camObj = null;
			if (fullMapCam == null)
			{
				camObj =new GameObject("fullmapCam");
				fullMapCam = camObj.AddComponent<Camera>();
			}

			fullMapCam.depth = -10;
			fullMapCam.orthographic = true;//set the camera to orthographic
			fullMapCam.clearFlags = CameraClearFlags.Color;//set the clear flags of the camera
			fullMapCam.backgroundColor = new Color(0,0,0,0);//set the color of the camera
			fullMapCam.depthTextureMode = DepthTextureMode.None;
			fullMapCam.cullingMask = 1 << LayerMask.NameToLayer("Map");
			fullMapCam.orthographicSize = mapVO.mapCamSize;
			fullMapCam.transform.position = mapVO.mapCamPos;
			fullMapCam.farClipPlane = mapVO.mapCamFarClipPlane;
			fullMapCam.transform.eulerAngles = mapVO.mapCamRotation;
		}
		
		/// <summary>
		/// Takes its size from Config.smallMapSize and sets no position, because
		/// UpdateCamForSmallMap positions it every frame.
		/// </summary>
		void CreateSmallMapCam()
		{

			GameObject camObj = null;
			if (smallMapCam == null)
			{
				camObj =new GameObject("smallmapCam");
				smallMapCam = camObj.AddComponent<Camera>();
			} 
						
			smallMapCam.depth = -10;
			smallMapCam.orthographic = true;
			smallMapCam.clearFlags = CameraClearFlags.Color;//set the clear flags of the camera
			smallMapCam.backgroundColor = new Color(0,0,0,0);//set the color of the camera
			smallMapCam.depthTextureMode = DepthTextureMode.None;
			smallMapCam.cullingMask = 1 << LayerMask.NameToLayer("Map");
			smallMapCam.orthographicSize = Config.smallMapSize;
			smallMapCam.farClipPlane = mapVO.mapCamFarClipPlane;
			smallMapCam.transform.eulerAngles = mapVO.mapCamRotation;
		}

		/// <summary>
		/// 画网格元素
		/// </summary>
		/// <param name="mesh"></param>
		/// <param name="mat"></param>
		void DrawMesh(Mesh mesh,Material mat)
		{
			int mapLayer = LayerMask.NameToLayer("Map");
			Camera smallmapCam = GetCurrentActiveCam();
			Graphics.DrawMesh(mesh,
			                  Vector3.up, 
			                  Quaternion.identity, 
			                  mat, 
			                  mapLayer, 
			                  smallmapCam);
		}
		
		/// <summary>
		/// Skips markers whose XZ lies outside a square of half-side 1.4 × orthographicSize around
		/// the camera, then scales the quad by scalePercent times the view width. Example: size 20
		/// with the camera at (100, 50) keeps X 72–128 and Z 22–78.
		/// </summary>
		void DrawDetailMesh(Vector3 positon, Quaternion rotation, float scalePercent, Material mat)
		{
			int mapLayer = LayerMask.NameToLayer("Map");
			Camera smallmapCam = GetCurrentActiveCam();
			if (smallmapCam == null)
				return;

			float mapWidth = smallmapCam.orthographicSize * 2;
			//地图半径
			float mapRadius = smallmapCam.orthographicSize;
			float kf = mapRadius * 1.4f;
			Vector2 mapMid = new Vector2(smallmapCam.transform.position.x, smallmapCam.transform.position.z);
			Vector2 lbPoint = mapMid - new Vector2(kf, kf);
			Vector2 rtPoint = mapMid + new Vector2(kf, kf); 

			Vector2 eleMid = new Vector2(positon.x, positon.z);
			if (eleMid.x > rtPoint.x || eleMid.x < lbPoint.x)
				return;

			if (eleMid.y > rtPoint.y || eleMid.y < lbPoint.y)
				return;

			var matrix = Matrix4x4.TRS(positon, rotation, Vector3.one * scalePercent * mapWidth);
			Graphics.DrawMesh(commonMesh, matrix, mat, mapLayer, smallmapCam);
		}

		/// <summary>
		/// Null when the chosen camera has not been created yet or was removed by Destroy.
		/// </summary>
		Camera GetCurrentActiveCam()
		{
			Camera camera = null;
			switch (currentMapState)
			{
				case EMapState.BigMap:
					camera = fullMapCam;
					break;
				case EMapState.SmallMap:
					camera = smallMapCam;
					break;
			}

			return camera;
		}
	}
}
