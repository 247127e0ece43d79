/*
 * Wraps one placed scene instance. On creation it parents the object under the scene root and
 * picks either its MeshRenderers or, when it has none, its first SkinnedMeshRenderer, then builds
 * a MatWithLOD for each material found. Callers position it through the write-only properties,
 * apply lightmap data, switch textures through ChangeLODLevel, and finally call Destroy, which
 * releases the recorded textures before destroying the object.
 */
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.Core;
namespace EVVONEX.Scene
{
	public class GOWithLOD {
		public GameObject GO{get;set;}
		MeshRenderer currentMeshRender;
		MeshRenderer[] mrs;
		SkinnedMeshRenderer skinnedMeshRenderer;
		bool isMR;
		int currentLevel;
		MatWithLOD[] matsArray;
		Dictionary<string,Texture> texDic;
		public GOWithLOD(GameObject g){
			GO = g;
			GO.transform.parent = SceneResManager.Instance.RootGO.transform;
			currentMeshRender = GO.GetComponent<MeshRenderer>();
			mrs = GO.GetComponentsInChildren<MeshRenderer>();
			// GetComponentsInChildren also returns renderers on the object itself, so any
			// MeshRenderer on the object or below it selects the MeshRenderer path.
			if(currentMeshRender != null || (mrs!=null && mrs.Length > 0))
			{
				isMR = true;
			}
			else
			{
				skinnedMeshRenderer = g.GetComponentInChildren<SkinnedMeshRenderer>();
				isMR = false;
			}
			CollectMaterials();
			texDic = new Dictionary<string, Texture>();
		}


		void CollectMaterials()
		{
			if(isMR){
				CollectForMR();
			}
			else
			{
				CollectForSMR();
			}
		}

		/// <summary>
		/// The array gets one slot for the object's own renderer plus one per renderer found, and
		/// is filled in that same order. Renderer.material gives each renderer its own material
		/// instance rather than the shared asset.
		/// </summary>
		void CollectForMR()
		{
			int total = 0;
			if(currentMeshRender != null)
			{
				total = 1;
			}

			for(int k=0;k<mrs.Length;k++)
			{
				total++;
			}

			matsArray = new MatWithLOD[total];
			int id = 0;
			if(currentMeshRender != null)
			{
				MatWithLOD mat = new MatWithLOD(currentMeshRender.material);
				matsArray[id++] = mat;
			}
			for(int k=0;k<mrs.Length;k++)
			{
				MatWithLOD mat = new MatWithLOD(mrs[k].material);
				matsArray[id++] = mat;
			}
		}
		
		/// <summary>
		/// With no SkinnedMeshRenderer, matsArray stays null; ChangeMatToHigh and Destroy both
		/// check for that.
		/// </summary>
		void CollectForSMR()
		{
			if(skinnedMeshRenderer == null)
			{
				return;
			}
			int total = 1;
			matsArray = new MatWithLOD[total];
			if(skinnedMeshRenderer != null)
			{
				MatWithLOD mat = new MatWithLOD(skinnedMeshRenderer.material);
				matsArray[0] = mat;
			}
		}
	
		public void SetActive(bool isActive)
		{
			GO.SetActive(isActive);
		}
		
		public string Name{
			set{
				GO.name = value;
			}
		}
		
		public Vector3 Position{
			set{
				GO.transform.position = value;
			}
		}
		
		public Quaternion Rotation{
			set{
				GO.transform.rotation = value;
			}
		}
		
		public Vector3 LocalScale{
			set{
				GO.transform.localScale = value;
			}
		}

		public void SetLightMap(int index, Vector4 offset, int[] childIndexArray, Vector4[] childOffsetArray)
		{
			if(isMR){
				SetMRLightmap(index,offset,childIndexArray,childOffsetArray);
			}
			else
			{
				SetSMRLightmap(index,offset,childIndexArray,childOffsetArray);
			}
		}

		void SetMRLightmap(int index, Vector4 offset, int[] childIndexArray, Vector4[] childOffsetArray)
		{
			if(currentMeshRender != null)
			{
				currentMeshRender.lightmapIndex = index;
				currentMeshRender.lightmapScaleOffset = offset;
			}
			// Child lightmap arrays are read at the same index as mrs, so when given they need at
			// least mrs.Length entries. Null or empty arrays leave the child renderers unchanged.
			for(int k=0;k<mrs.Length;k++)
			{
				MeshRenderer mr = mrs[k];
				if(childIndexArray != null && childIndexArray.Length > 0){
					mr.lightmapIndex = childIndexArray[k];
					mr.lightmapScaleOffset = childOffsetArray[k];
				}
			}
		}

		void SetSMRLightmap(int index, Vector4 offset, int[] childIndexArray, Vector4[] childOffsetArray)
		{
			if(skinnedMeshRenderer != null)
			{
				skinnedMeshRenderer.lightmapIndex = index;
				skinnedMeshRenderer.lightmapScaleOffset = offset;
			}
		}



		/// <summary>
		/// Only level 2 has an effect: it swaps every material to high-resolution textures once and
		/// records the level. Repeated calls with 2 do nothing, and other levels leave currentLevel
		/// as it was.
		/// </summary>
		public void ChangeLODLevel(int level)
		{
			if(currentLevel != level)
			{
				if(level == 2)
				{
					ChangeMatToHigh();
					currentLevel = level;
				}
			}

		}

		private void ChangeMatToLow()
		{
			if(matsArray == null || matsArray.Length == 0)
			{
				return;
			}
			for(int k=0;k<matsArray.Length;k++){
				MatWithLOD mLOD = matsArray[k];
				mLOD.ChangeToLow();
			}
		}
		private void ChangeMatToHigh()
		{
			if(matsArray == null || matsArray.Length == 0)
			{
				return;
			}
			for(int k=0;k<matsArray.Length;k++){
				MatWithLOD mLOD = matsArray[k];
				mLOD.ChangeToHigh();
			}
		}


		public void Destroy()
		{
			if(matsArray != null)
			{
				for(int k=0;k<matsArray.Length;k++)
				{
					MatWithLOD m = matsArray[k];
					m.Destroy();
				}
			}
			GameObject.Destroy(GO);
		}
	}
}
