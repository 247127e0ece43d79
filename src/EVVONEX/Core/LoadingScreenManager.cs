/*
 * Lazily created singleton that shows and hides the scene-change loading presentation: showing
 * posts a stage notification and either plays a UI effect or attaches a LoadingBetweenScene
 * component to the main camera, and hiding posts the matching notification and destroys that
 * component.
 */
using UnityEngine;
using System;
using EVVONEX.Core;

namespace EVVONEX.Core
{
	public class LoadingScreenManager 
	{
		static LoadingScreenManager instance;
		private LoadingBetweenScene loadingView;
		private float currentPercent = 0f;
		/// <summary>
		/// 切换场景加载表现特效 fx_ui_qh 
		/// </summary>
		private const int changeSceneFxID = 1307;
		
	    #region public members
		public static LoadingScreenManager Instance
	    {
	        get
	        {
	            if (instance == null)
	            {
	                instance = new LoadingScreenManager();
	            }
	            return instance;
	        }
	    }
		
		public void ShowLoadingScreen(bool needShowLoading)
		{
			
			NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE,GMComp.EStageType.ShowLoadingScreen);
	        currentPercent = 0f;
			Camera cam = CamManager.Instance.MainCam;
			if(!needShowLoading)
			{
				EffectManager.Instance.CreateUIEffect(changeSceneFxID);	
			}
	        else
	        {
				// Reuses a component already on the camera so repeated calls do not attach a
				// second one.
				loadingView = cam.gameObject.GetComponent<LoadingBetweenScene>();
				if (loadingView == null)
				{
					loadingView = cam.gameObject.AddComponent<LoadingBetweenScene>();
				}
			}		
		}
		
		public void UpdateLoadingScreenPercent(float percent)
		{
		}
		public void HideLoadingScreen()
		{
			NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, GMComp.EStageType.HideLoadingScreen);
	        currentPercent = 1f;
			
			if (loadingView != null) {
				// DestroyImmediate removes the component at once instead of at the end of the
				// frame.
				UnityEngine.Object.DestroyImmediate(loadingView);
				loadingView = null;		
			}
	    }
		#endregion
	}
}
