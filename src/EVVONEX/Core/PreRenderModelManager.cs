/*
 * Hands out up to eight preview render slots, each a PreRenderModelContainer that is created the
 * first time its slot is reached. Init must run before GetUseableRenderer. A caller claims a slot
 * index, passes it to PrerenderActor to get that slot's render texture, and hands it back with
 * RecycleRenderer. Destroy releases every container created so far and clears the array, so Init
 * has to run again after it.
 */
using EVVONEX.Core;
using UnityEngine;

namespace EVVONEX.Core
{
	public class PreRenderModelManager
	{
		private static PreRenderModelManager instance;
		public static PreRenderModelManager Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new PreRenderModelManager();
				}
				
				return instance;
			}
		}
		
		private const int maxCamCount = 8;
		private PreRenderModelContainer[] modelContainerArray;
		public void Init()
		{
			modelContainerArray = new PreRenderModelContainer[maxCamCount];
		}
		
		/// <summary>
		/// Scans the slots in order and claims the first one not in use, filling empty slots with
		/// new containers on the way. It returns -1 when all eight are busy.
		/// </summary>
		public int GetUseableRenderer()
		{
			for(int i = 0; i < modelContainerArray.Length; i++)
			{
				PreRenderModelContainer modelContainer = modelContainerArray[i];
				if(modelContainer == null)
				{
					modelContainer = new PreRenderModelContainer(i);
					modelContainerArray[i] = modelContainer;
				}
				
				if(!modelContainer.IsInUsed)
				{
					modelContainer.Active();
					return i;
				}
			}
			
			return -1;
		}
		
		public void RecycleRenderer(int index)
		{
			if(index >= modelContainerArray.Length)
			{
				return;
			}
			
			PreRenderModelContainer modelContainer = modelContainerArray[index];
			modelContainer.DeActive();
		}
		
		/// <summary>
		/// Returns null if Init has not run or Destroy has cleared the array. Otherwise it shows
		/// the model in the slot and returns that slot's texture.
		/// </summary>
		public RenderTexture PrerenderActor(int index, PreviewModelInfo previewModelInfo)
		{
			if(modelContainerArray == null)
			{
				return null;
			}
			
			if(index >= modelContainerArray.Length)
			{
				return null;
			}
			
			PreRenderModelContainer modelContainer = modelContainerArray[index];
			modelContainer.ShowByEntityID(previewModelInfo);
			
			RenderTexture result = modelContainer.TargetTexture;
			return result;
		}
		
		
		public void Destroy()
		{
			if(modelContainerArray != null)
			{
				for(int i = 0; i < modelContainerArray.Length; i++)
				{
					PreRenderModelContainer modelContainer = modelContainerArray[i];
					if(modelContainer != null)
					{
						modelContainer.Destroy();
						modelContainer = null;
					}
				}
			}
			modelContainerArray = null;
		}
	}
}
