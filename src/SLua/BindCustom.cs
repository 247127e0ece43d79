/*
 * Gathers the static reg methods of generated SLua wrapper classes for core, UI and a few System
 * types into one array of Action<IntPtr> delegates, which a caller can run against a pointer.
 */
using UnityEngine;
using System;
using EVVONEX.Core;
using EVVONEX.UI;
using SLua;
using LuaInterface;

namespace SLua
{
	/// <summary>
	/// The attribute tags the class for SLua's binder lookup.
	/// </summary>
	[LuaBinderAttribute(3)]
	public class BindCustom
	{
		/// <summary>
		/// Static and parameterless, so no instance is needed; the caller supplies the IntPtr each
		/// delegate takes.
		/// </summary>
		public static Action<IntPtr >[] GetBindList()
		{
			// A new array is built on every call, so a caller may change its copy without
			// affecting later calls; exposing another wrapper means adding its reg here.
			Action<IntPtr>[] list= new Action<IntPtr>[]{
                Lua_BF_Core_ActorData.reg,
                Lua_BF_Core_ActorManager.reg,
                Lua_BF_Core_AppsFlyerManager.reg,
                Lua_BF_Core_PlayerActorInfo.reg,
                Lua_BF_Core_BuffInfo.reg,
                Lua_BF_Core_PlayerIToAController.reg,
                Lua_BF_UI_BlackImgManager.reg,
                Lua_BF_Core_GameSetting.reg,
               
                Lua_BF_Core_EffectManager.reg,
                Lua_BF_Core_FuncManager.reg,
                Lua_BF_Core_MapItem.reg,
                Lua_BF_Core_MapManager.reg,
                Lua_BF_Core_TaskItem.reg,
                Lua_BF_Core_TaskManager.reg,
                Lua_BF_Core_StaticModuleFunc.reg,
                
                Lua_BF_Core_SkillsOnPlayerManager.reg,
                Lua_BF_UI_DDataUpdateReq.reg,
                Lua_BF_UI_UIComponent.reg,
                Lua_BF_UI_ButtonView.reg,
                Lua_BF_UI_DynamicListView.reg,
                Lua_BF_UI_DynamicQueueView.reg,
                Lua_BF_UI_ImageView.reg,
                Lua_BF_UI_InputFieldView.reg,
                Lua_BF_Core_NativeInterfaceHelp.reg,
                Lua_BF_UI_LayoutView.reg,
                Lua_BF_UI_PanelView.reg,
                Lua_BF_UI_RawImageView.reg,
                Lua_BF_UI_ScrollView.reg,
                Lua_BF_UI_TextView.reg,
                Lua_BF_UI_ToggleView.reg,
                Lua_BF_UI_UICompInstance.reg,
                Lua_BF_UI_UIRoot.reg,
                
                Lua_System_Collections_Generic_List_1_int.reg,
                Lua_System_Collections_Generic_Dictionary_2_int_string.reg,
                Lua_System_String.reg,
                Lua_BF_Core_ExpressionTable.reg,
                Lua_BF_Core_PHPTool.reg,
                Lua_BF_UI_MsgBoxManager.reg,
                Lua_BF_UI_ShowMsgBoxReq.reg,
                Lua_BF_Core_SoundHelp.reg,
                
                Lua_BF_Core_SoundMsgManager.reg,
            };
			// Entries keep the written order, so a caller iterating the array invokes them in that
			// sequence.
			return list;
		}
	}
}
