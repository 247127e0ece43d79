using UnityEngine;

namespace Detour
{
	/// <summary>
	/// Marked serializable so links can be stored by Unity or .NET serializers together with the
	/// other navmesh data.
	/// </summary>
	[System.Serializable]
	public class Link
	{
		public long		Ref;	/// < Neighbour reference. (The neighbor that is linked to.)
		public long		Next; 	/// < Index of the next link.
		public short	Edge;	/// < Index of the polygon edge that owns this link.
		public short	Side;	/// < If a boundary link, defines on which side the link is.
		public short	BMin;	/// < If a boundary link, defines the minimum sub-edge area.
		public short	BMax;	/// < If a boundary link, defines the maximum sub-edge area.
	}
}
