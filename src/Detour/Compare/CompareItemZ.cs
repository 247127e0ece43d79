/*
 * Orders BVNode objects by the z of their minimum bound through the non-generic IComparer; ties,
 * nulls and other types all return 0.
 */
using System.Collections;

using Detour;

namespace Detour.Compare
{
	public class CompareItemZ : IComparer
	{
		public CompareItemZ ()
		{			
		}
		
		#region IComparer implementation
		int IComparer.Compare (object va, object vb)
		{
			BVNode a = va as BVNode;
			BVNode b = vb as BVNode;
			
			if (a != null && b != null)
			{
				if (a.BMin[2] < b.BMin[2]) return -1;
                if (a.BMin[2] > b.BMin[2]) return 1;
			}
			
			return 0;
		}		
		#endregion		
	}	
}
