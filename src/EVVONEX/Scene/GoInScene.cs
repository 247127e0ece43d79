/*
 * Pairs a pooled GOWithLOD with the tree object it currently represents. Show copies the object's
 * name, transform, lightmap data and importance level onto the instance, and registers a dynamic
 * object when needed. Hide deactivates the instance, parks it far outside the scene and hands it
 * back for pooling. A default value has no instance, so these calls then do nothing and Hide
 * returns null.
 */
using UnityEngine;

namespace EVVONEX.Scene
{
	public struct GoInScene{
		GOWithLOD gowithLOD;
		OCNodeObj ocNodeObj;
		Vector3 inavalablePos;
		int currentDetailLevel;
		public GoInScene(GOWithLOD gowithLOD, OCNodeObj ocNodeObj)
		{
			this.gowithLOD = gowithLOD;
			this.currentDetailLevel = 0;
			this.ocNodeObj = ocNodeObj;
			inavalablePos = new Vector3(-1000,-1000,-1000);
		}

		public void CheckLevel()
		{
			if(gowithLOD == null){
				return;
			}
			// OCTreeManager writes importantLevel during its visibility pass.
			int level = ocNodeObj.importantLevel;
			currentDetailLevel = level;
			gowithLOD.ChangeLODLevel(currentDetailLevel);
		}
		
		public void Show()
		{
			if(gowithLOD == null){
				return;
			}
			gowithLOD.SetActive(true);
			gowithLOD.Name = ocNodeObj.ojInSceneName;
			gowithLOD.Position = ocNodeObj.boundCenter;
			gowithLOD.Rotation = ocNodeObj.rotation;
			gowithLOD.LocalScale = ocNodeObj.scale;
			gowithLOD.SetLightMap(ocNodeObj.lightMapIndex,ocNodeObj.lightMapOffset,ocNodeObj.childLightmapIndexs,ocNodeObj.childlightMapOffset);
			currentDetailLevel = ocNodeObj.importantLevel;
			gowithLOD.ChangeLODLevel(currentDetailLevel);

			OnInitDynamicObj();//初始化动态对象。

		}

		/// <summary>
		/// Registers at most one DynamicObjInstance per position: an object whose config is not
		/// Active gets one only when the manager has none at this boundCenter.
		/// </summary>
		void OnInitDynamicObj()
		{
			SceneDynamicObj dynamicConfig = ocNodeObj.sceneDynamicObj;
			if(dynamicConfig.activeType != ActiveType.Active)
			{
				DynamicObjInstance obj = DynamicObjManager.Instance.GetDynamicObjInstanceByPos(ocNodeObj.boundCenter);
				if(obj == null){
					obj = new DynamicObjInstance();
					
					obj.dynamicConfig = dynamicConfig;
					obj.pos = ocNodeObj.boundCenter;
					obj.state = DyObjState.Running;
					obj.goWithLod = gowithLOD;
					DynamicObjManager.Instance.RegistDynamicObj(obj);
				}
			}
		}
		
		public GOWithLOD Hide(){
			if(gowithLOD != null){
				gowithLOD.SetActive(false);
				gowithLOD.Position = inavalablePos;
			}
			return gowithLOD;
		}
		
		public bool TheSame(OCNodeObj ocNodeObj){
			if(this.ocNodeObj == ocNodeObj)
			{
				return true;
			}
			return false;
		}
	}
}
