/*
 * Decides which objects of a loaded spatial tree are shown around a reference point on the ground
 * plane. InitTree takes the node array, with node 0 as the root, and allocates one OCNodeCollect
 * slot per node. Update takes the camera position during a timed camera state, or the player
 * position otherwise. It reruns the pass when that point has moved far enough, when a batched pass
 * is unfinished, or when ForceUpdateOneTime asked for it. The pass walks down from the root, gives
 * each named object an importance level from its node's bounds, shows it, and hides whatever was
 * not refreshed this frame.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Core;
namespace EVVONEX.Scene
{
	public class OCTreeManager {
		static OCTreeManager instance;
		OCTreeNodeData[] treeNodeDataArray;
		OCNodeCollect[] nodeInstanceArray;
		OCTreeNodeData rootNode;
		Vector2 refPos;
		float firstLevelSize;
		int lookIndex;
		bool gotUpdateTask;
		float camStateEndTime;
		public static OCTreeManager Instance
		{
			get{
				if(instance == null)
				{
					instance = new OCTreeManager();
				}
				return instance;
			}
		}
		public OCTreeManager()
		{

		}
		public void InitTree(OCTree tree)
		{
			if(tree != null)
			{
				camStateEndTime = 0;
				lookIndex = -1;
				firstLevelSize = tree.firstLevelSize;
				treeNodeDataArray = tree.NodeDataMap;
				nodeInstanceArray = new OCNodeCollect[treeNodeDataArray.Length];
				if(treeNodeDataArray.Length > 0)
				{
					rootNode = treeNodeDataArray[0];
				}
			}
			refPos = Vector2.zero;

			IsUpdateAfterInit = false;
		}


		/// <summary>
		/// refPos, taken from x and z, moves only after a shift of at least a quarter of
		/// firstLevelSize: with 100, a move of 25 units triggers a new pass and reports true.
		/// </summary>
		bool SetRefPos(Vector3 pos)
		{
			Vector2 pos2 = new Vector2(pos.x,pos.z);
			float offset = Vector2.Distance(refPos,pos2);
			if(offset >= (firstLevelSize*0.25f))
			{
				refPos = pos2;
				return true;
			}
			return false;
		}

		public void ForceUpdateOneTime()
		{
			gotUpdateTask = true;
		}


		

		public bool IsUpdateAfterInit{
			get;set;
		}


		private void ClearOldSceneData(OCNodeCollect[] ocNodeCollectArray){
			if(ocNodeCollectArray == null){
				return;
			}
			for(int k=0;k<ocNodeCollectArray.Length;k++)
			{
				OCNodeCollect ndc = ocNodeCollectArray[k];
				if(ndc != null){
					ndc.TryHide();
				}
			}
		}

		/// <summary>
		/// Returns true when the reference point moved or a forced pass ran. An unfinished batched
		/// pass still runs but, with no movement, reports false.
		/// </summary>
		public bool Update()
		{
			if(nodeInstanceArray == null || nodeInstanceArray.Length == 0){
				return false;
			}


			bool inCamState = InCamState();


			Actor player = ActorManager.Instance.Player;
			if(inCamState  ||   player != null)
			{
				Vector3 pos = Vector3.zero;
				if(player!= null)
				{
					pos = player.Pos;
				}
				if(inCamState)
				{
					UnityEngine.Camera cc = CamManager.Instance.MainCam;
					if(cc != null)
					{
						Transform camTransform = cc.transform;
						pos = camTransform.position;
					}
				}

				// A zero position counts as no position yet, so nothing is checked that frame and
				// a pending forced pass waits.
				if(pos == Vector3.zero){
					return false;
				}
				bool outBounds = SetRefPos(pos);
				if(outBounds || lookIndex > -1)
				{
					CheckShowAndHide();
				}
				else if(gotUpdateTask)
				{
					CheckShowAndHide();
					gotUpdateTask = false;
					return true;
				}
				return outBounds;
			}
			else{
				if(gotUpdateTask)
				{
					CheckShowAndHide();
					gotUpdateTask = false;
					return true;
				}
				return false;
			}
		}

		public void StartCamPosState(float lastTime)
		{
			camStateEndTime = Time.time + lastTime;
		}

		public void ForceEndStroyCamPosState()
		{
			camStateEndTime = 0f;
		}

		/// <summary>
		/// The state switches itself off once Time.time passes the end time set by
		/// StartCamPosState; an end time of 0 means no camera state.
		/// </summary>
		bool InCamState()
		{
			if(camStateEndTime == 0f)
			{
				return false;
			}
			if((camStateEndTime - Time.time) >= 0f)
			{
				return true;
			}
			camStateEndTime = 0f;
			return false;
		}

		public void CheckShowAndHide()
		{
			DeepCheckRoot(rootNode);

			if(!IsUpdateAfterInit)
			{
				IsUpdateAfterInit = true;
			}
		}
		/// <summary>
		/// The root's named objects are shown at level 2 on every pass. Its children are then
		/// checked in batches starting at lookIndex, so the next Update resumes where this one
		/// stopped.
		/// </summary>
		void DeepCheckRoot(OCTreeNodeData node)
		{
			if(IsNoUsed(node))
			{
				return;
			}
			bool running = LevelManager.Instance.IsRunning;
			List<OCNodeObj> objInNode = node.ObjInNode;
			if(objInNode == null)
			{
				return;
			}
			for(int k=0;k<objInNode.Count;k++)
			{
				OCNodeObj ndObj = objInNode[k];
				if(ndObj == null)
				{
					continue;
				}
				ndObj.importantLevel = 2;
				if(!String.IsNullOrEmpty(ndObj.prefabName))
				{
					AddToShow(node, k, objInNode.Count,ndObj);
				}
			}
			CheckDirty(node);



			List<int> children = node.ChildNodes;
			if(children != null)
			{
				//逐帧数的，只要一帧不够就卡在这里了，直接停止检测其他数据，进入新一帧再检测。
				if(lookIndex == -1)
				{
					lookIndex = 0;
				}
				int start = lookIndex;
				int cachedMaxSceneNodePerFrame = Config.maxSceneNodePerFrame;
				// Outside a running level the batch is unlimited, so one call covers every child.
				if(!running)
				{
					cachedMaxSceneNodePerFrame = int.MaxValue;
				}
				// The sum is widened to long so that start plus int.MaxValue cannot overflow; the
				// result is then clamped to the child count.
				int end = (int)Math.Min((long)start + cachedMaxSceneNodePerFrame, int.MaxValue);
				int totalCount = children.Count;
				if(end > totalCount){
					end = totalCount;
				}


				int totalCheckOne = 0;
				for(int k =start; k< end; k++){
					int nodeArrayID = children[k];
					OCTreeNodeData c = treeNodeDataArray[nodeArrayID];
					// lookIndex counts every visited child, including null ones. It returns to -1
					// after the last child, so the next pass starts at 0 and Update stops
					// resuming.
					lookIndex ++;
					if(lookIndex == totalCount)
					{
						lookIndex = -1;
					}
					if(c == null)
					{
						continue;
					}

					int val = DeepCheck(c);
					totalCheckOne += val;
					// While the level is running, a child whose subtree reports more than 10 ends
					// the batch early, and the remaining children wait for the next Update.
					if(running){
						if(val > 10)
						{
							break;
						}
					}
				}

			}
		}

		/// <summary>
		/// Returns 0 when the node is out of range, without visiting its children; otherwise it
		/// shows the node's named objects at the computed level and descends. CheckDirty runs
		/// either way, so a node that drops out of range hides what it showed.
		/// </summary>
		int DeepCheck(OCTreeNodeData node)
		{
			if(IsNoUsed(node))
			{
				return 0;
			}
			int checkCount = 0;
			int imptLevel = IsInsideBound(node.nodeDeepLevel,node.boundMin,node.boundMax);
			if(imptLevel > 0)
			{
				List<OCNodeObj> objInNode = node.ObjInNode;
				if(objInNode != null)
				{
					for(int k=0;k<objInNode.Count;k++)
					{
						OCNodeObj ndObj = objInNode[k];
						if(ndObj == null)
						{
							continue;
						}
						ndObj.importantLevel = imptLevel;
						if(!String.IsNullOrEmpty(ndObj.prefabName))
						{
							AddToShow(node, k, objInNode.Count,ndObj);
							checkCount = objInNode.Count;
						}
					}
				}
			}

			CheckDirty(node);

			if(imptLevel == 0)
			{
				return 0;
			}
			int childrenNodeCheckCount = 0;
			List<int> children = node.ChildNodes;
			if(children != null)
			{
				for(int k=0;k<children.Count;k++){
					int nodeArrayID = children[k];

					OCTreeNodeData c = treeNodeDataArray[nodeArrayID];
					if(c != null){
						childrenNodeCheckCount = DeepCheck(c);
					}
				}
			}

			int total = checkCount + childrenNodeCheckCount;
			return total;
		}

		/// <summary>
		/// Creates the node's collect on first use, sized to the node's object count, and creates
		/// the object's state on its first show. Both are then stamped for this frame so that
		/// CheckDirty keeps them.
		/// </summary>
		void AddToShow(OCTreeNodeData node,int objID,int count, OCNodeObj oNodeObj)
		{
			int nodeArrayID = node.id;
			OCNodeCollect nodeCollect = GetNodeCollect(nodeArrayID);
			if(nodeCollect == null)
			{
				nodeCollect = new OCNodeCollect(new OCNodeObjWithState[count]);
				nodeInstanceArray[nodeArrayID] = nodeCollect;
			}

			OCNodeObjWithState nodeCurrent= GetNodeInstanceByOCNode(nodeArrayID, objID);
			if(nodeCurrent == null)
			{
				nodeCurrent = new OCNodeObjWithState(oNodeObj);
				nodeCollect.SetData(objID,nodeCurrent);
			}
			nodeInstanceArray[nodeArrayID].Show();	
			nodeCurrent.Show();	
		}

		void CheckDirty(OCTreeNodeData node)
		{
			int nodeArrayID = node.id;
			OCNodeCollect collect = GetNodeCollect(nodeArrayID);
			if(collect != null)
			{
				collect.CheckDirty();
			}
		}

		OCNodeCollect GetNodeCollect(int nodeArrayID)
		{
			OCNodeCollect nodeCollect = nodeInstanceArray[nodeArrayID];
			return nodeCollect;
		}

		OCNodeObjWithState GetNodeInstanceByOCNode(int nodeArrayID, int objID)
		{
			OCNodeCollect nodeCollect = nodeInstanceArray[nodeArrayID];
			if(nodeCollect != null)
			{
				OCNodeObjWithState state = nodeCollect.GetContent(objID);
				return state;
			}
			return null;
		}

		/// <summary>
		/// Returns 2 inside the inner margin, 1 inside the outer margin and 0 beyond it; level 0
		/// always gives 2. At level 2 with width 10: xLength is 20, yLength 13 and dis 19.5, so
		/// refPos within 13 of the rectangle gives 2 and within 19.5 gives 1.
		/// </summary>
		int IsInsideBound(int level, Vector2 minRect,Vector2 maxRect){

			if(level == 0)
			{
				return 2;
			}
			float hasXOfYFactor = 1f;
			if(level <= 1){
				hasXOfYFactor = 1f;
			}
			else if(level == 2)
			{
				hasXOfYFactor = 2;
			}
			else
			{
				hasXOfYFactor = 2;
			}
			float xLength = (maxRect.x - minRect.x) * hasXOfYFactor; 
			float yLength = xLength * 0.65f;
			float dis =  yLength*1.5f;

			if( refPos.x < (minRect.x - dis) || refPos.x > (maxRect.x + dis)
			   ||
			   refPos.y < (minRect.y - dis) || refPos.y > (maxRect.y + dis)
			   ){
				return 0;
			}
			
			
			if( refPos.x >= (minRect.x - yLength) && refPos.x <= (maxRect.x + yLength)
			   &&
			   refPos.y >= (minRect.y - yLength) && refPos.y <= (maxRect.y + yLength) ){
				return 2;
			}
			
			
			return 1;
		}





		bool IsNoUsed(OCTreeNodeData node)
		{
			if(node == null){
				return true;
			}
			if(node.ObjInNode == null || node.ObjInNode.Count == 0){
				if(node.ChildNodes == null || node.ChildNodes.Count == 0)
				{
					return true;
				}
			}
			return false;
		}


		
		
		/// <summary>
		/// Only drops the collects; Update then returns false until InitTree allocates them again.
		/// </summary>
		public void OnLeaveScene()
		{
			nodeInstanceArray = null;

		}
	}
}
