/*
 * Applies a ToggleVO to a uGUI Toggle: Init stores the VO, uses its buttonID as the view id, runs
 * the shared rect setup and sets the Toggle's initial on state.
 */
using EVVONEX.Core;
using EVVONEX.UI;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using UnityEngine.UI;


namespace EVVONEX.UI
{
    [CustomLuaClass]
    public class ToggleView : UIComponent
    {

        public ToggleVO bvo;
        public Toggle tg;

        Dictionary<int, string> registSendCommandDic;

        public ToggleView(){
            
        }


        /// <summary>
        /// 这是最关键的一步
        /// </summary>
        /// <param name="bvo"></param>
        public void Init(ToggleVO bvo)
        {
            this.compType = EUICompType.ToggleView;
            this.bvo = bvo;
            this.id = bvo.buttonID;

            // InitToggle writes isOn on this Toggle directly, so it is fetched from the same
            // object before that call.
            tg = GetComponent<Toggle>();

            OnInit();
            InitRectTrans(bvo.rTransInfo);
            InitToggle(bvo);
        }

        public override void OnReuse()
        {
            base.OnReuse();
            
        }

        public override void OnRecycle()
        {
            base.OnRecycle();

        }

        protected void InitToggle(ToggleVO bvo)
        {
            tg.isOn = bvo.isOn;
        }

    }

}
