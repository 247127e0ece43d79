using UnityEngine;
using System;
using System.Collections.Generic;

namespace EVVONEX.Scene
{
	/// <summary>
	/// One tree node: its index in the flat array, its depth, its XZ bounds (y holds world z),
	/// the objects it holds and the indexes of its children.
	/// </summary>
	[Serializable]
	public class OCTreeNodeData {
		public int id;
		public int nodeDeepLevel;
		public Vector2 boundMin;
		public Vector2 boundMax;
		public List<OCNodeObj> ObjInNode;
		public List<int> ChildNodes;
	}
}
