/*
 * Moves the object up or down each frame and wraps it between the bottom and top slots of an
 * evenly spaced column. Init must run before Update, because it fixes the slot positions from the
 * current position.
 */
using UnityEngine;
namespace EVVONEX.Core
{
	public class LoopSceneGo : MonoBehaviour {
		
		int index;
		int totalCount;
		float height;
		float speed;
		Vector3 orgPos;
		Vector3 downPos;
		Vector3 topPos;
		public void Init(int index,int totalCount, float height, float speed)
		{
			this.index = index;
			this.totalCount = totalCount;
			this.height = height;
			this.speed = speed;
			orgPos = transform.position;
			downPos = GetPosByIndex(0);
			topPos = GetPosByIndex(totalCount -1);
		}
		
		private Vector3 GetPosByIndex(int inputIndex){
			float x = orgPos.x;
			float z = orgPos.z;
			int offsetFromIndex = inputIndex - index;
			float y = orgPos.y + offsetFromIndex * height;
			Vector3 newOrgPos = new Vector3(x,y,z);
			return newOrgPos;
			
		}
		void Update () {
			Vector3 pos = transform.position;
			float newY = pos.y + speed*Time.deltaTime;
			// Wrapping happens one slot beyond either end: with index 2 of 5, height 10 and start
			// y 0, rising past 30 jumps to -20, and dropping below -30 jumps to 20.
			if(newY > (topPos.y+height))
			{
				newY = downPos.y;
			}
			else if(newY < (downPos.y-height)){
				newY = topPos.y;
			}
			Vector3 newPos = new Vector3(pos.x,newY,pos.z);
			transform.position = newPos;
		}
		
		public void OnReset()
		{
			transform.position = orgPos;
		}

	}
}
