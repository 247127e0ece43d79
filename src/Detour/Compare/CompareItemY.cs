/*
 * Orders BVNode objects by the y of their minimum bound; equal values, nulls and objects that are
 * not BVNode all compare as 0.
 */
using System.Collections;

using Detour;

namespace Detour.Compare
{
	public class CompareItemY : IComparer
	{
		public CompareItemY ()
		{			
		}
		
		#region IComparer implementation
		int IComparer.Compare (object va, object vb)
		{
			BVNode a = va as BVNode;
			BVNode b = vb as BVNode;
			
			if (a != null && b != null)
			{
				if (a.BMin[1] < b.BMin[1]) return -1;
                if (a.BMin[1] > b.BMin[1]) return 1;
			}
			
			return 0;
		}		
		#endregion		
	}	
}
