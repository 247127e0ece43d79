/*
 * Lists the GoInScene entries currently shown for one prefab type, found by their tree object
 * through TheSame. RemoveFromGoInSceneContainer returns the removed entry, or a default entry with
 * no instance when nothing matches. It also stamps the time whenever a removal leaves the list
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Scene{
	public class GoInSceneContainer {

		List<GoInScene> goInSceneList;
		string typeName;
		float noNeedStartTime = -1f;





		public GoInSceneContainer(string typeName)
		{
			this.typeName = typeName;
			goInSceneList = new List<GoInScene>();
		}

		public string TypeName{
			get{
				return typeName;
			}
		}

		public void Add(GoInScene goInScene)
		{
			goInSceneList.Add(goInScene);
		}

		public bool Contains(OCNodeObj oo)
		{
			if(goInSceneList == null){
				return false;
			}

			for(int k=0;k<goInSceneList.Count;k++)
			{
				if(goInSceneList[k].TheSame(oo))
				{
					return true;
				}
			}
			return false;
		}

		public void UpdateLevel()
		{
			for(int k=0;k<goInSceneList.Count;k++)
			{
				goInSceneList[k].CheckLevel();
			}
		}

		public GoInScene RemoveFromGoInSceneContainer(OCNodeObj oo)
		{
			if(goInSceneList == null){
				return new GoInScene();
			}

			GoInScene res = new GoInScene();

			int index = -1;
			for(int k=0;k<goInSceneList.Count;k++)
			{
				GoInScene c = goInSceneList[k];
				if(c.TheSame(oo))
				{
					res = c;
					index = k;
					break;
				}
			}
			if(index > -1){
				goInSceneList.RemoveAt(index);
				if(goInSceneList.Count==0)
				{
					noNeedStartTime = Time.time;
				}
			}
			return res;
		}

		public int Count{
			get{
				return goInSceneList.Count;
			}
		}

		public List<GoInScene> GOInSceneList{
			get{
				return goInSceneList;
			}
		}

		public void ClearList(){
			if(goInSceneList != null){
				goInSceneList.Clear();
			}
		}

		/// <summary>
		/// noNeedStartTime starts at -1 and nothing in this class sets it back. This therefore
		/// turns true once a removal has emptied the list, and stays true; ClearList does not set
		/// it.
		/// </summary>
		public bool IsTimeup()
		{
			if(noNeedStartTime != -1)
			{
				return true;
			}
			return false;
		}
		public void Destroy()
		{
			goInSceneList.Clear();
		}
	}
}
