/*
 * Shows one message box at a time from a pooled UI component and reports which button closed it.
 * ShowMsgBox stores the request, recycles any box still open, requests the "msg_tip" component and
 * fills in button visibility, button texts, title and content. OnCompLoaded registers the four
 * buttons. Any press recycles the component first, then calls the request's callback with 1 for
 * either OK button, 2 for cancel and 0 for close.
 */
using UnityEngine;
using System;

namespace EVVONEX.UI
{
	/// <summary>
	/// A buttonCount of 2 shows OK and cancel, and 1 shows only the centred OK; other values leave
	/// button visibility as the component has it. Empty button texts keep the component's own
	/// labels.
	/// </summary>
	public class ShowMsgBoxReq
	{
		public int buttonCount;
		public string title;
		public string content;
		public string okBtnText;
		public string cancelBtnText;
		public Action<int> clickCallback;

		public ShowMsgBoxReq()
		{
		}
	}
	public class MsgBoxManager
	{
		#region ui comp def
		const string msgCompName = "msg_tip";
		
		const string cancel_btn = "cancel_btn";
		const string close_btn = "close_btn";
		const string ok_btn = "ok_btn";
		const string mid_ok_btn = "mid_ok_btn";
		const string title_txt = "title_txt";
		const string content_txt = "content_txt";
		
		#endregion
		
		UICompInstance compInstance;
		/// <summary>
		/// Holds the request for the box now shown. Each ShowMsgBox replaces it, so only the latest
		/// callback can be reached.
		/// </summary>
		ShowMsgBoxReq curReq;
		
		static MsgBoxManager instance;
		public static MsgBoxManager Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new MsgBoxManager();
				}
				
				return instance;
			}
		}
		
		public void Init()
		{
			
		}
		
		public void Destroy()
		{
			RecycleComp();
		}
		
		public void ShowMsgBox(ShowMsgBoxReq req)
		{
			curReq = req;
			
			if(compInstance != null)
			{
				RecycleComp();
			}
			
			// OnCompLoaded also assigns compInstance and registers the buttons when the load
			// callback fires.
			compInstance = UICompInstanceManager.Instance.RequestRes(msgCompName,OnCompLoaded,false);
			SetReqToComp();
		}
		
		void RecycleComp()
		{
			if(compInstance != null)
			{
				UICompInstanceManager.Instance.Recycle(compInstance);
				compInstance = null;
			}
		}
		
		//将req绑定到ui上
		void SetReqToComp()
		{
			if (curReq.buttonCount == 2)
			{
				compInstance.SetIDActive(mid_ok_btn, false);
				compInstance.SetIDActive(cancel_btn, true);
				compInstance.SetIDActive(ok_btn, true);
				if (!string.IsNullOrEmpty(curReq.okBtnText))
				{
					compInstance.SetButtonText(ok_btn, curReq.okBtnText);
				}
				if (!string.IsNullOrEmpty(curReq.cancelBtnText))
				{
					compInstance.SetButtonText(cancel_btn, curReq.cancelBtnText);
				}
			}
			else if (curReq.buttonCount == 1)
			{
				compInstance.SetIDActive(mid_ok_btn, true);
				compInstance.SetIDActive(cancel_btn, false);
				compInstance.SetIDActive(ok_btn, false);
				if (!string.IsNullOrEmpty(curReq.okBtnText))
				{
					compInstance.SetButtonText(mid_ok_btn, curReq.okBtnText);
				}
			}
			
			compInstance.SetTextByID(title_txt,curReq.title);
			compInstance.SetTextByID(content_txt,curReq.content);
		}
		
		void OnCompLoaded(string name, UICompInstance compInstance)
		{
			this.compInstance = compInstance;
			compInstance.RegistButtonTrigger(ok_btn, 1, null, null, ReleaseButton);
			compInstance.RegistButtonTrigger(mid_ok_btn, 1, null, null, ReleaseButton);
			compInstance.RegistButtonTrigger(cancel_btn, 1, null, null, ReleaseButton);
			compInstance.RegistButtonTrigger(close_btn, 1, null, null, ReleaseButton);
		}
		
		/// <summary>
		/// Presses that arrive after the box is recycled are ignored. The callback runs after
		/// RecycleComp, so a callback that calls ShowMsgBox opens a new box that this method leaves
		/// alone.
		/// </summary>
		void ReleaseButton(string btnID, Vector2 pos)
		{
			if(compInstance == null)
			{
				return;
			}
			
			Action<int> tmp = null;
			if(this.curReq != null && this.curReq.clickCallback != null)
			{
				tmp = curReq.clickCallback;
			}
			RecycleComp();
			if(tmp == null)
			{
				return;
			}
			
			switch(btnID)
			{
			case(ok_btn):
				tmp(1);
				break;
			case(mid_ok_btn):
				tmp(1);
				break;
			case(cancel_btn):
				tmp(2);
				break;
			case(close_btn):
				tmp(0);
				break;
			}
		}
	}
}
