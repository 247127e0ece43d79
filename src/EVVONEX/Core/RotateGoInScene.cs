/*
 * Spins the object every frame about its own x, y or z axis, chosen by axis 0, 1 or 2, at speed
 * degrees per second; any other axis value leaves it still.
 */
using UnityEngine;

namespace EVVONEX.Core
{
	public class RotateGoInScene : MonoBehaviour {
		public float speed;
		public int axis;
		void Update () {
			float offset = Time.deltaTime * speed;
			Vector3 areola = Vector3.zero;
			if(axis == 0)
			{
				areola = new Vector3(offset,0f,0f);
			}
			else if(axis == 1)
			{
				areola = new Vector3(0f,offset,0f);
			}
			else if(axis == 2)
			{
				areola = new Vector3(0f,0f,offset);
			}
			if(areola != Vector3.zero){
				transform.Rotate(areola);
			}
		}
	}
}
