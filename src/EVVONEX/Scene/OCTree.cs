using UnityEngine;

namespace EVVONEX.Scene
{
	/// <summary>
	/// A scene's object tree, loaded from its "octree" asset. Nodes are stored flat; node 0 is the
	/// root and ChildNodes hold indexes into NodeDataMap.
	/// </summary>
	public class OCTree : ScriptableObject {
		public float firstLevelSize;
		public OCTreeNodeData[] NodeDataMap;
	}
}
