/*
 * Holds the shown-state objects of one tree node, indexed by each object's position in the node's
 * list. It also remembers the frame in which any of them was last shown.
 */
using UnityEngine;
namespace EVVONEX.Scene
{
	public class OCNodeCollect {
		OCNodeObjWithState[] objWithStateArray;
		public int setTimeFrame;
		public OCNodeCollect(OCNodeObjWithState[] objWithStateArray)
		{
			this.objWithStateArray = objWithStateArray;
		}
		public void SetData(int index, OCNodeObjWithState nodeState)
		{
			if(objWithStateArray != null)
			{
				objWithStateArray[index] = nodeState;
			}
		}
		public void Show()
		{
			setTimeFrame = Time.frameCount;
		}
		
		public bool IsDirty()
		{
			if(Time.frameCount != setTimeFrame)
			{
				return true;
			}
			return false;
		}
		
		public OCNodeObjWithState GetContent(int childID)
		{
			if(objWithStateArray != null)
			{
				OCNodeObjWithState state = objWithStateArray[childID];
				if(state != null)
				{
					return state;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Runs only when Show was not called this frame. In that case no object of the node was
		/// shown this frame, and each stored state hides itself.
		/// </summary>
		public void CheckDirty()
		{
			if(!IsDirty())
			{
				return;
			}
			for(int k=0;k<objWithStateArray.Length;k++)
			{
				OCNodeObjWithState iod = objWithStateArray[k];
				if(iod != null)
				{
					iod.CheckDirty();
				}
			}
		}
		
		public void TryHide()
		{
			for(int k=0;k<objWithStateArray.Length;k++)
			{
				OCNodeObjWithState iod = objWithStateArray[k];
				if(iod != null)
				{
					iod.Hide();
				}
			}
		}
	}
}
