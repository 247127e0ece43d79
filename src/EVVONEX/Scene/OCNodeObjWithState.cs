/*
 * Tracks whether one tree object is visible and acts only on changes. The first Show after a hide
 * either asks SceneResManager to place a normal object or, for other types, creates an effect when
 * effects are enabled; Hide reverses that. Show also records the frame, and CheckDirty hides the
 * object unless Show ran during the current frame.
 */
using UnityEngine;
using EVVONEX.Core;
namespace EVVONEX.Scene
{
	public class OCNodeObjWithState {
		OCNodeObj nodeObj;
		bool isShow;
		int setShowFrame;
		GameObject fxGO;
		float reqPassTime;
		public OCNodeObjWithState(OCNodeObj ocNodeObj)
		{
			reqPassTime = 0f;
			nodeObj = ocNodeObj;
			isShow = false;
		}


		public bool IsInTime()
		{
			return true;
		}
		
		public bool IsThis(OCNodeObj obj)
		{
			if(nodeObj == obj)
			{
				return true;
			}
			return false;
		}
		
		public OCNodeObj OCNodeObj{
			get{
				return nodeObj;
			}
		}

		public bool ShowState(){
			return isShow;
		}

		public void Show()
		{
			if(isShow == false)
			{
				ChangeToShow();
			}
			// The frame stamp is refreshed on every call, even when the object is already shown.
			isShow = true;
			setShowFrame = Time.frameCount;
		}
		public void Hide()
		{
			if(isShow == true){
				ChangeToHide();
			}
			isShow = false;
		}

		public void CheckDirty()
		{
			int curFrame = Time.frameCount;
			if(setShowFrame != curFrame)
			{
				Hide();
			}
		}

		void ChangeToShow()
		{
			if(nodeObj.objType== OCNodeObjType.NormalType)
			{
				SceneResManager.Instance.RequestShowOj(this);
			}
			else
			{
				if(GameSetting.GetShowFX() > 0)
				{
					fxGO = EffectManager.Instance.CreateSkillEffect(nodeObj.prefabName,
					                                                1,
					                                                0,
					                                                -1);
				}
				// The effect is placed from the node's bound center, scale and rotation;
				// ChangeToHide stops it through EffectManager.
				if(fxGO != null)
				{
					fxGO.transform.position = nodeObj.boundCenter;
					fxGO.transform.localScale = nodeObj.scale;
					fxGO.transform.rotation = nodeObj.rotation;
				}
			}
		}
		
		void ChangeToHide()
		{
			if(nodeObj.objType==OCNodeObjType.NormalType)
			{
				SceneResManager.Instance.RequestHideOj(this);
			}
			else
			{
				if(fxGO != null)
				{
					EffectManager.Instance.StopEffect(fxGO);
				}
			}
		}


	}
}
