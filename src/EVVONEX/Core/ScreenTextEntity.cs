/*
 * Runs one floating text label. Show requests the UI component, and UILoaded positions it and sets
 * the text once it arrives. Each Update call moves the label and fades it over two seconds, then
 * returns the elapsed fraction so the owner knows when to remove it. Recycle hands the component
 * back to the UI manager, while Destroy destroys it. Both clear isNeeded, so a load that finishes
 * afterwards returns its component straight to the manager.
 */
using UnityEngine;
using EVVONEX.Core;
using EVVONEX.UI;

namespace EVVONEX.Core
{
	public class ScreenTextEntity
	{
		private  UI.TextView tview;
		private const string screenTextID = "exptext";
		private const string textViewID = "showexptext";
		
		private UI.UICompInstance screenTextCompInstance;
		
		private float lastTime = 2.0f;
		private float passTime = 0;
		
		private Vector2 startPos;
		
		private string showText;

		public ScreenTextEntity()
		{
			// The start position is fixed at construction from the screen size at that moment:
			// (0.6 × width, 0.2 × height).
			startPos = new Vector2(Screen.width * 0.6f, Screen.height * 0.2f);
		}
		
		protected UI.TextView textView;
		
		private void UILoaded(string compName, UI.UICompInstance screenTextCompInstance)
		{
			if(!isNeeded)
			{
				UI.UICompInstanceManager.Instance.Recycle(screenTextCompInstance);
			}
			
			this.screenTextCompInstance = screenTextCompInstance;
			textView = screenTextCompInstance.GetTextViewByID(textViewID);
			textView.AddDrawOutline();
			screenTextCompInstance.SetPosByID(textViewID, startPos);
			
			if(!string.IsNullOrEmpty(showText))
			{
				screenTextCompInstance.Show();
				textView.SetText(showText);
			}
		}
		
		private bool isNeeded;
		public void Show(string s)
		{
			passTime = 0;
			showText = s;
			
			isNeeded = true;
			screenTextCompInstance = UI.UICompInstanceManager.Instance.RequestRes(screenTextID, UILoaded, false);
		}
		
		public void Hide()
		{
			Recycle();
		}
		
		/// <summary>
		/// The fraction is computed before passTime advances, so the first call returns 0. At 1
		/// second, percent is 0.5 and the label sits 0.1 × Screen.height above startPos on the y
		/// axis.
		/// </summary>
		public float Update()
		{
			if(screenTextCompInstance == null)
			{
				return 0.0f;
			}
			
			float percent = passTime / lastTime;
			
			Vector2 pos = startPos + new Vector2(0, GetHeightByPercent(percent));
			
			screenTextCompInstance.SetPosByID(textViewID, pos);
			
			if(textView != null)
			{
				textView.SetTextColor(new Color(0.2588f, 0.8901f, 0.3765f, GetAlphaByPercent(percent)));
			}
			
			passTime += Time.deltaTime;
			
			return percent;
		}
		
		public void Recycle()
		{
			if(screenTextCompInstance != null)
			{
				UI.UICompInstanceManager.Instance.Recycle(screenTextCompInstance);
				screenTextCompInstance = null;
			}

			isNeeded = false;
		}
		
		public void Destroy()
		{
			if(screenTextCompInstance != null)
			{
				screenTextCompInstance.Destroy();
				screenTextCompInstance = null;
			}
			isNeeded = false;
		}
		
		private float GetHeightByPercent(float percent)
		{
			float height = Screen.height * 0.2f * percent;
			return height;
		}
		/// <summary>
		/// Needs screenTextCompInstance to be set, so it must follow Show.
		/// </summary>
		public void  SetParent(GameObject rootGo)
		{
			screenTextCompInstance.SetParent(rootGo.transform);
		}
		
		/// <summary>
		/// Alpha stays 1 up to 0.8, then falls linearly. For example, percent 0.9 gives 1 - 0.1 × 5
		/// = 0.5, and percent 1.0 gives 0.
		/// </summary>
		private float GetAlphaByPercent(float percent)
		{
			if(percent > 0.8f)
			{
				float alpha = Mathf.Pow(1 - (percent - 0.8f) * 5, 1.0f);
				return alpha;
			}
			return 1.0f;
		}
	}
}
