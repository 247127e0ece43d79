/*
 * Orders BVNode objects by the x of their minimum bound for non-generic sorting; null or
 * non-BVNode arguments compare as equal.
 */
using System.Collections;

using Detour;

namespace Detour.Compare
{
	public class CompareItemX : IComparer
	{
		public CompareItemX ()
		{			
		}
		
		#region IComparer implementation
		int IComparer.Compare (object va, object vb)
		{
			BVNode a = va as BVNode;
			BVNode b = vb as BVNode;
			
			if (a != null && b != null)
			{
				if (a.BMin[0] < b.BMin[0]) return -1;
                if (a.BMin[0] > b.BMin[0]) return 1;
			}
			
			return 0;
		}		
		#endregion		
	}	
}
