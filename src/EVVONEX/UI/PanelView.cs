/*
 * A full-screen UI panel. Init records the panel data, sets the component type, leaves the id null
 * and sizes the rect to the whole screen. The other overrides defer to UIComponent.
 */
using UnityEngine;
using UnityEngine.UI;
using EVVONEX.Core;

namespace EVVONEX.UI
{
	[SLua.CustomLuaClass]
	public class PanelView : UIComponent
	{
		public PanelVO pvo;

        public void Init(PanelVO bvo)
        {
            compType = EUICompType.PanelView;
            pvo = bvo;
            // Unlike LayoutView, a panel takes no id from its data.
            id = null;

            InitFullScreenRectTrans();
        }

        public override void OnReuse()
        {
            base.OnReuse();
            
        }

        public override void OnRecycle()
        {
            base.OnRecycle();

        }
        private void OnPreRender()
        {
        }

        public void CaptureTexture()
        {

        }


        // 界面显示
        public override void Show()
        {
            base.Show();
        }

        // 界面隐藏
        public override void Hide()
        {
            base.Hide();
        }

        // 界面显示（上级界面调用）
        public override void ShowView()
        {
            base.ShowView();
        }

        // 界面隐藏（上级界面调用）
        public override void HideView()
        {
            base.HideView();
        }
    }
}
