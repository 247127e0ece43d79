/*
 * Places a given effect object at a tree object's bound center with that object's rotation and
 * scale. IsThisOne later identifies the instance by that same tree object.
 */
using UnityEngine;

namespace EVVONEX.Scene
{
	public class SceneFXInstance {
		OCNodeObj ocNode;
		GameObject fxGO;
		public SceneFXInstance(OCNodeObj ocNode,GameObject g)
		{
			this.ocNode = ocNode;
			fxGO = g;
			fxGO.transform.position = ocNode.boundCenter;
			fxGO.transform.rotation = ocNode.rotation;
			fxGO.transform.localScale = ocNode.scale;
		}

		public bool IsThisOne( OCNodeObj ocNode)
		{
			if(this.ocNode == ocNode)
			{
				return true;
			}
			return false;
		}
		public GameObject FXGO{
			get{
				return fxGO;
			}
		}
	}
}
