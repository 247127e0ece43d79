/*
 * Keeps a pool of up to eight reusable instances for one scene prefab type. The constructor asks
 * PrefabLab to load the prefab and its dependencies. Finish then stores the loaded object,
 * deactivated, as the template that GetGoInPool clones whenever the stack is empty.
 * SetGoInSceneCount and IsTimeup together measure how long the type has had no instance in the
 * scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.Scene
{
	public class GoInPoolContainer {
		GameObject orgGO;
		Stack<GOWithLOD> poolStack;
		const int maxCount = 8;
		int goInSceneCount;
		string typeName;
		float noGoInSceneStartTime;
		public GoInPoolContainer(PrefabAndDependRes prefabAndDep)
		{
			typeName = prefabAndDep.prefabName;
			poolStack = new Stack<GOWithLOD>(maxCount);
			LoadSceneGO(prefabAndDep);
		}


		public string TypeName{
			get
			{
				return typeName;
			}
		}


		void LoadSceneGO(PrefabAndDependRes prefabAndDep)
		{
			DependenceInfo di = new DependenceInfo();
			di.LoadGoDependRes(prefabAndDep);
			PrefabLab.Instance.RequestDepRes(di, Finish);
		}

		public int Count
		{
			get
			{
				return poolStack.Count;
			}
		}

		/// <summary>
		/// Callers should check IsReady first, because a new instance is cloned from orgGO, which
		/// stays null until Finish has run.
		/// </summary>
		public GOWithLOD GetGoInPool()
		{
			GOWithLOD instance = null;
			if(poolStack.Count > 0) //反向出栈
			{
				instance = poolStack.Pop();
			}
			else if(poolStack.Count == 0)
			{
				GameObject ojIns = GameObject.Instantiate(orgGO) as GameObject;
				GOWithLOD ins = new GOWithLOD(ojIns);
				instance = ins;
			}

			return instance;
		}

		public bool IsReady()
		{
			if(orgGO != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// When the pool is full, the returned instance is destroyed instead of kept, so the stack
		/// never grows past maxCount.
		/// </summary>
		public void AddGoToPool(GOWithLOD ins)
		{
			if(poolStack.Count < maxCount)
			{
				poolStack.Push(ins);
			}
			else
			{
				DestroySceneIns(ins);
			}
		}
		public void SetGoInSceneCount(int count)
		{
			goInSceneCount = count;
			if(goInSceneCount == 0)
			{
				noGoInSceneStartTime = Time.time;
			}
			else
			{
				noGoInSceneStartTime = 0f;
			}
		}
		
		
		private void Finish(string name,object oj)
		{
			GameObject container = oj as GameObject;
			if(container!= null)
			{
				container.SetActive(false);
				orgGO = container;
			}
		}
		
		/// <summary>
		/// After this poolStack is null, so Count, GetGoInPool and AddGoToPool would throw.
		/// </summary>
		public void Destory()
		{
			if(poolStack!= null){
				while(poolStack.Count > 0)
				{
					GOWithLOD go = poolStack.Pop();
					DestroySceneIns(go);
				}
			}
			poolStack = null;
			string relatePath = PathManager.ScenePrefabNameToRelatePath(typeName);
			PrefabLab.Instance.RemoveRes( relatePath);
		}

		void DestroySceneIns(GOWithLOD ins)
		{
			ins.Destroy();
			ins = null;
		}
		
		
		/// <summary>
		/// A start time of 0 means instances are in the scene, which is also the state before any
		/// SetGoInSceneCount(0) call. Passing -1 picks Config.GoInSceneClearTime: with a value of
		/// 30 and the count set to zero at 100 s, this returns true after 130 s.
		/// </summary>
		public bool IsTimeup(float passTimeToDelete = -1f)
		{
			if(noGoInSceneStartTime == 0)
			{
				return false;
			}
			
			if(passTimeToDelete == -1){
				passTimeToDelete = Config.GoInSceneClearTime;
			}
			if(Time.time - noGoInSceneStartTime > passTimeToDelete)
			{
				return true;
			}
			return false;
		}
	}

}
