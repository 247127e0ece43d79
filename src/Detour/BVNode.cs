using UnityEngine;

namespace Detour
{
	/// <summary>
	/// Bounds arrays are always created with 3 entries, so index 0 to 2 is valid for the axis
	/// comparers.
	/// </summary>
	[System.Serializable]
	public class BVNode
	{
		public int[]	BMin; /// < Minimum bounds of the node's AABB. [(x, y, z)]
		public int[]	BMax; /// < Maximum bounds of the node's AABB. [(x, y, z)]
		public int 		I;	  /// < The node's index. (Negative for escape sequence.)
		
		public BVNode ()
		{
			BMin = new int[3];
			BMax = new int[3];
		}
	}
}
