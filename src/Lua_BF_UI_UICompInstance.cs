/*
 * Exposes the UICompInstance UI component class to Lua scripts through SLua. reg builds a Lua type
 * table named BF.UI.UICompInstance, adds each static wrapper below as a method plus six
 * properties, and installs constructor as the way Lua creates instances. Each wrapper takes the
 * instance from stack slot 1 with checkSelf and converts its arguments from slot 2 onward. It then
 * forwards the call to the C# object and answers with a true flag followed by any result. Every
 * wrapper catches exceptions and hands them to error, so a C# failure is reported to Lua instead
 * of escaping the native callback.
 */
using System;
using LuaInterface;
using SLua;
using EVVONEX.UI;
using UnityEngine;
using Object = UnityEngine.Object;
/// <summary>
/// Holds no state. Every member is a static callback of the LuaCSFunction shape: it takes the Lua
/// state pointer and returns how many values it left on the Lua stack.
/// </summary>
public class Lua_BF_UI_UICompInstance : LuaObject
{
	/// <summary>
	/// Picks a UICompInstance constructor by stack size. Slot 1 is never read, so a count of 4
	/// means three arguments (string, Action&lt;string, UICompInstance&gt;, bool) and 5 means four,
	/// with an extra string in second place. For example, new(..., "a", f, true) gives count 4 and
	/// the three-argument constructor, while "a", "b", f, true gives count 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);
			if (count == 4)
			{
				string arg0;
				checkType(l, 2, out arg0);
				Action<string, UICompInstance> arg1;
				// Turns the Lua function at slot 3 into an Action<string, UICompInstance>, which
				// gives the C# constructor a way to call back into Lua with a string and the
				// instance.
				LuaDelegation.checkDelegate(l, 3, out arg1);
				bool arg2;
				checkType(l, 4, out arg2);
				var ret = new UICompInstance(arg0, arg1, arg2);
				// This is the success shape every wrapper uses: true first, then the results. The
				// returned count includes the flag, so a constructed object makes 2.
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			else if (count == 5)
			{
				string arg0;
				checkType(l, 2, out arg0);
				string arg1;
				checkType(l, 3, out arg1);
				Action<string, UICompInstance> arg2;
				LuaDelegation.checkDelegate(l, 4, out arg2);
				bool arg3;
				checkType(l, 5, out arg3);
				var ret = new UICompInstance(arg0, arg1, arg2, arg3);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			// Reached for any stack size other than 4 or 5. Unlike the overload misses further
			// down, which push false and a message themselves, this path goes through error.
			return error(l, "New object failed.");
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Registration order matters: getTypeTable opens the table, the addMember calls fill it, and
	/// createTypeMetatable must come last to close it.
	/// </summary>
	static public void reg(IntPtr l)
	{
		// The name Lua sees is BF.UI.UICompInstance, which differs from the C# namespace
		// EVVONEX.UI of the wrapped type.
		getTypeTable(l, "BF.UI.UICompInstance");
		// This addMember form takes the name from the wrapper method itself, so renaming a wrapper
		// renames the Lua method. A wrapper that is not added here cannot be reached from Lua.
		addMember(l, ReUse);
		addMember(l, HasComp);
		addMember(l, SetAdditionalFinishCallback);
		addMember(l, FindViewTriggerWithTriggerID);
		addMember(l, FindViewTriggerWithCompID);
		addMember(l, GetDynamicCompInsanceList);
		addMember(l, FindSubCompInstance);
		addMember(l, ChangeCanvasCamer);
		addMember(l, CalculateCompRect);
		addMember(l, GetViewByID);
		addMember(l, GetButtonViewByID);
		addMember(l, GetAllButtonView);
		addMember(l, GetImageViewByID);
		addMember(l, GetRawImageViewByID);
		addMember(l, GetTextViewByID);
		addMember(l, GetPanelViewByID);
		addMember(l, GetLayoutViewByID);
		addMember(l, GetGOPos);
		addMember(l, GetPosByID);
		addMember(l, GetScrollViewByID);
		addMember(l, GetDynamicListViewByID);
		addMember(l, GetDQueueViewByID);
		addMember(l, GetInputfieldViewByID);
		addMember(l, GetPivotByID);
		addMember(l, GetSizeByID);
		addMember(l, GetAllTransform);
		addMember(l, Get3DPosById);
		addMember(l, GetRectByID);
		addMember(l, GetScaleByID);
		addMember(l, IsMoving);
		addMember(l, LerpPosition);
		addMember(l, LerpCurvePosition);
		addMember(l, ChangeBlinkState);
		addMember(l, SetLocalPosition);
		addMember(l, SetGOPos);
		addMember(l, SetOffsetPos);
		addMember(l, SetPosByID);
		addMember(l, SetTextByID);
		addMember(l, SetImageSpriteByID);
		addMember(l, SetButtonSpriteByID);
		addMember(l, SetAngle);
		addMember(l, SetNativeSize);
		addMember(l, SetParent);
		addMember(l, AddChildIns);
		addMember(l, SetIDActive);
		addMember(l, SetScaleByID);
		addMember(l, SetAlphaByID);
		addMember(l, SetItemICon);
		addMember(l, SetItemIConSelected);
		addMember(l, SetRawImageProp);
		addMember(l, SetButtonProp);
		addMember(l, SetButtonText);
		addMember(l, SetButtonTextByID);
		addMember(l, SetInstancePos);
		addMember(l, SetProgress);
		addMember(l, SetImgProgress);
		addMember(l, SetColor);
		addMember(l, SetPoint);
		addMember(l, RegistButtonTrigger);
		addMember(l, ChangeTriggerRect);
		addMember(l, SetTriggerToGuideState);
		addMember(l, RegistRadiusButtonTrigger);
		addMember(l, Show);
		addMember(l, Hide);
		addMember(l, Recycle);
		addMember(l, Destroy);
		addMember(l, Reset);
		addMember(l, SetImageSprite);
		// Property entries pair a getter with a setter, and the final true marks them as instance
		// members. compName and isShow are the only properties Lua can assign.
		addMember(l, "compName", get_compName, set_compName, true);
		addMember(l, "isShow", get_isShow, set_isShow, true);
		// A null setter makes IsResLoaded, CompInstanceRect, UICompInsanceKey and CompGO read-only
		// from Lua.
		addMember(l, "IsResLoaded", get_IsResLoaded, null, true);
		addMember(l, "CompInstanceRect", get_CompInstanceRect, null, true);
		addMember(l, "UICompInsanceKey", get_UICompInsanceKey, null, true);
		addMember(l, "CompGO", get_CompGO, null, true);
		// Ties the finished table to typeof(UICompInstance) and makes constructor the creation
		// call. Every member added above has to be in place before this step.
		createTypeMetatable(l, constructor, typeof(UICompInstance));
	}

	/// <summary>
	/// Takes the same string and Action&lt;string, UICompInstance&gt; pair as the three-argument
	/// constructor, minus the bool. Only the status flag comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ReUse(IntPtr l)
	{
		try
		{
			// checkSelf reads slot 1, so Lua must call these wrappers with colon syntax
			// (obj:ReUse(...)). Otherwise the first real argument would land in the receiver slot.
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			Action<string, UICompInstance> arg1;
			LuaDelegation.checkDelegate(l, 3, out arg1);
			self.ReUse(arg0, arg1);
			pushValue(l, true);
			return 1;

		}
		catch (Exception e)
		{
			return error(l, e);
		}

	}

	/// <summary>
	/// Returns two values, true and then HasComp's answer for the string at slot 2. Lua reads the
	/// answer from the second return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HasComp(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.HasComp(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}


	/// <summary>
	/// The only argument is an Action&lt;string&gt; built from the Lua function at slot 2, and
	/// nothing but the flag is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAdditionalFinishCallback(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			Action<string> arg0;
			LuaDelegation.checkDelegate(l, 2, out arg0);
			self.SetAdditionalFinishCallback(arg0);
			pushValue(l, true);
			return 1;

		}
		catch (Exception e)
		{
			return error(l, e);
		}

	}


	/// <summary>
	/// FindViewTriggerWithTriggerID and FindViewTriggerWithCompID below share one shape: a string
	/// key at slot 2 and the found object pushed after true. They differ only in which C# lookup
	/// they call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int FindViewTriggerWithTriggerID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.FindViewTriggerWithTriggerID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int FindViewTriggerWithCompID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.FindViewTriggerWithCompID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes no arguments beyond the receiver. The returned list is pushed as one Lua value after
	/// the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDynamicCompInsanceList(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.GetDynamicCompInsanceList();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a string at slot 2 and an int at slot 3, in that order, and returns the found
	/// sub-instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int FindSubCompInstance(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int arg1;
			checkType(l, 3, out arg1);
			var ret = self.FindSubCompInstance(arg0, arg1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// checkEnum converts slot 2 to UIRoot.ECameraType, so Lua passes an enum value here, not a
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeCanvasCamer(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			EVVONEX.UI.UIRoot.ECameraType arg0;
			checkEnum(l, 2, out arg0);
			self.ChangeCanvasCamer(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes the computed rect after the flag. The value comes from calling
	/// CalculateCompRect, not from reading the CompInstanceRect property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CalculateCompRect(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.CalculateCompRect();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// The GetXxxViewByID wrappers from here on share one shape: a string ID at slot 2, and the
	/// looked-up view pushed as the second return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetButtonViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetButtonViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// The only view getter without an ID; it returns the collection from GetAllButtonView as one
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAllButtonView(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.GetAllButtonView();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetImageViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetImageViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetRawImageViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetRawImageViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTextViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetTextViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPanelViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetPanelViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetLayoutViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetLayoutViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Takes no ID and returns GetGOPos's result for the instance itself. GetPosByID below does the
	/// same for one element named by a string ID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetGOPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.GetGOPos();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPosByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetPosByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScrollViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetScrollViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDynamicListViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetDynamicListViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDQueueViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetDQueueViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetInputfieldViewByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetInputfieldViewByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// GetPivotByID, GetSizeByID, GetRectByID and GetScaleByID follow the same one-string-in,
	/// one-value-out shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPivotByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetPivotByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetSizeByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetSizeByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes GetAllTransform's result after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAllTransform(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.GetAllTransform();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}



	/// <summary>
	/// Same string-in, value-out shape as the other by-ID getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Get3DPosById(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.Get3DPosById(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetRectByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetRectByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScaleByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			var ret = self.GetScaleByID(arg0);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Pushes true and then IsMoving's result, so Lua reads the answer from the second return
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IsMoving(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.IsMoving();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads slots 2 to 5 as two Vector2 values, a float and an Action&lt;bool&gt; made from a Lua
	/// function. Only the status flag returns, so the callback is Lua's only way to hear back from
	/// the move.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LerpPosition(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Vector2 arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Vector2 arg1;
			checkType(l, 3, out arg1);
			float arg2;
			checkType(l, 4, out arg2);
			Action<bool> arg3;
			LuaDelegation.checkDelegate(l, 5, out arg3);
			self.LerpPosition(arg0, arg1, arg2, arg3);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Same argument layout and return as LerpPosition, forwarded to the curve variant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LerpCurvePosition(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Vector2 arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Vector2 arg1;
			checkType(l, 3, out arg1);
			float arg2;
			checkType(l, 4, out arg2);
			Action<bool> arg3;
			LuaDelegation.checkDelegate(l, 5, out arg3);
			self.LerpCurvePosition(arg0, arg1, arg2, arg3);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a string ID at slot 2 and a bool at slot 3, and returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeBlinkState(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			bool arg1;
			checkType(l, 3, out arg1);
			self.ChangeBlinkState(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a Sprite object at slot 3. SetImageSpriteByID below takes an int or a string there
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetImageSprite(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Sprite arg1;
			checkType(l, 3, out arg1);
			self.SetImageSprite(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// SetLocalPosition, SetGOPos and SetOffsetPos each read one Vector2 from slot 2 and return
	/// only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLocalPosition(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Vector2 arg0;
			checkType(l, 2, out arg0);
			self.SetLocalPosition(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetGOPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Vector2 arg0;
			checkType(l, 2, out arg0);
			self.SetGOPos(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetOffsetPos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Vector2 arg0;
			checkType(l, 2, out arg0);
			self.SetOffsetPos(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a string ID at slot 2 and a Vector2 at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPosByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Vector2 arg1;
			checkType(l, 3, out arg1);
			self.SetPosByID(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Chooses an overload by the runtime type of slot 3. matchType checks that exactly two values
	/// follow the receiver and that they fit (string, int); failing that, it tries (string,
	/// string). For example, obj:SetTextByID("t", 5) takes the int branch and obj:SetTextByID("t",
	/// "hi") takes the string branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTextByID(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);

			if (matchType(l, count, 2, typeof(string), typeof(int)))
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				int arg1;
				checkType(l, 3, out arg1);
				self.SetTextByID(arg0, arg1);
				pushValue(l, true);
				return 1;
			}
			else if (matchType(l, count, 2, typeof(string), typeof(string)))
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				string arg1;
				checkType(l, 3, out arg1);
				self.SetTextByID(arg0, arg1);
				pushValue(l, true);
				return 1;
			}
			// Reached when neither type pattern fits, for instance a wrong argument count. It
			// pushes false and a message without calling C#, and the 2 counts both values.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Uses the same (string, int) then (string, string) dispatch as SetTextByID, including the
	/// false-plus-message result when neither fits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetImageSpriteByID(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);

			if (matchType(l, count, 2, typeof(string), typeof(int)))
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				int arg1;
				checkType(l, 3, out arg1);
				self.SetImageSpriteByID(arg0, arg1);
				pushValue(l, true);
				return 1;
			}
			else if (matchType(l, count, 2, typeof(string), typeof(string)))
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				string arg1;
				checkType(l, 3, out arg1);
				self.SetImageSpriteByID(arg0, arg1);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Uses the same two-pattern dispatch again, forwarded to SetButtonSpriteByID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetButtonSpriteByID(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);
			if (matchType(l, count, 2, typeof(string), typeof(int)))
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				int arg1;
				checkType(l, 3, out arg1);
				self.SetButtonSpriteByID(arg0, arg1);
				pushValue(l, true);
				return 1;
			}
			else if (matchType(l, count, 2, typeof(string), typeof(string)))
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				string arg1;
				checkType(l, 3, out arg1);
				self.SetButtonSpriteByID(arg0, arg1);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Unlike the Vector2 setters, this one reads a Vector3 at slot 3 after the string ID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAngle(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Vector3 arg1;
			checkType(l, 3, out arg1);
			self.SetAngle(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes only the string ID and returns the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetNativeSize(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			self.SetNativeSize(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a Transform at slot 2 and passes it to SetParent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetParent(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Transform arg0;
			checkType(l, 2, out arg0);
			self.SetParent(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}


	/// <summary>
	/// Slot 2 must hold another UICompInstance, such as one Lua got back from this binding's
	/// constructor or getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddChildIns(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			EVVONEX.UI.UICompInstance arg0;
			checkType(l, 2, out arg0);
			self.AddChildIns(arg0);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a string ID and a bool; the flag is the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetIDActive(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			bool arg1;
			checkType(l, 3, out arg1);
			self.SetIDActive(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads the scale as a Vector2 at slot 3, not a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetScaleByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Vector2 arg1;
			checkType(l, 3, out arg1);
			self.SetScaleByID(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a string ID and a float at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAlphaByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			float arg1;
			checkType(l, 3, out arg1);
			self.SetAlphaByID(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// checkArray turns the Lua table at slot 3 into an int[]. For example, {3, 7} arrives as a
	/// two-element array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetItemICon(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int[] arg1;
			checkArray(l, 3, out arg1);
			self.SetItemICon(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a single int at slot 3 rather than the array that SetItemICon takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetItemIConSelected(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int arg1;
			checkType(l, 3, out arg1);
			self.SetItemIConSelected(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Takes a string ID and an int[] built from the Lua table at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetRawImageProp(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int[] arg1;
			checkArray(l, 3, out arg1);
			self.SetRawImageProp(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Same as SetRawImageProp except that the table at slot 3 becomes a float[].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetButtonProp(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			float[] arg1;
			checkArray(l, 3, out arg1);
			self.SetButtonProp(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes two strings. SetButtonTextByID below takes an int second argument; the two are
	/// separate Lua methods, with no runtime dispatch between them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetButtonText(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			string arg1;
			checkType(l, 3, out arg1);
			self.SetButtonText(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes a string ID and an int at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetButtonTextByID(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int arg1;
			checkType(l, 3, out arg1);
			self.SetButtonTextByID(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// checkParams gathers every argument from slot 3 onward into the string[]. For example,
	/// obj:SetInstancePos(v, "a", "b") passes {"a", "b"}.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetInstancePos(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			UnityEngine.Vector2 arg0;
			checkType(l, 2, out arg0);
			string[] arg1;
			checkParams(l, 3, out arg1);
			self.SetInstancePos(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// SetProgress and SetImgProgress both take a string ID and a float and return only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetProgress(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			float arg1;
			checkType(l, 3, out arg1);
			self.SetProgress(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetImgProgress(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			float arg1;
			checkType(l, 3, out arg1);
			self.SetImgProgress(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Reads a UnityEngine.Color at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetColor(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Color arg1;
			checkType(l, 3, out arg1);
			self.SetColor(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Takes a string ID and an int[] converted from the Lua table at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPoint(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int[] arg1;
			checkArray(l, 3, out arg1);
			self.SetPoint(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Dispatches on stack size, receiver included. A count of 2 means one UITriggerAera. A count
	/// of 6, 7 or 8 means a string, an int, then three, four or five Action&lt;string, Vector2&gt;
	/// callbacks. For example, obj:RegistButtonTrigger("b", 1, f1, f2, f3) has count 6. Any other
	/// count gets false and a message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RegistButtonTrigger(IntPtr l)
	{
		try
		{
			int count = LuaDLL.lua_gettop(l);

			if (count == 2)
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				EVVONEX.UI.UITriggerAera arg0;
				checkType(l, 2, out arg0);
				// Only the UITriggerAera form returns a value; the callback forms return just the
				// flag.
				var ret = self.RegistButtonTrigger(arg0);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			else if (count == 6)
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				int arg1;
				checkType(l, 3, out arg1);
				Action<string, UnityEngine.Vector2> arg2;
				LuaDelegation.checkDelegate(l, 4, out arg2);
				Action<string, UnityEngine.Vector2> arg3;
				LuaDelegation.checkDelegate(l, 5, out arg3);
				Action<string, UnityEngine.Vector2> arg4;
				LuaDelegation.checkDelegate(l, 6, out arg4);
				self.RegistButtonTrigger(arg0, arg1, arg2, arg3, arg4);
				pushValue(l, true);
				return 1;
			}
			else if (count == 7)
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				int arg1;
				checkType(l, 3, out arg1);
				Action<string, UnityEngine.Vector2> arg2;
				LuaDelegation.checkDelegate(l, 4, out arg2);
				Action<string, UnityEngine.Vector2> arg3;
				LuaDelegation.checkDelegate(l, 5, out arg3);
				Action<string, UnityEngine.Vector2> arg4;
				LuaDelegation.checkDelegate(l, 6, out arg4);
				Action<string, UnityEngine.Vector2> arg5;
				LuaDelegation.checkDelegate(l, 7, out arg5);
				self.RegistButtonTrigger(arg0, arg1, arg2, arg3, arg4, arg5);
				pushValue(l, true);
				return 1;
			}
			else if (count == 8)
			{
				EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
				string arg0;
				checkType(l, 2, out arg0);
				int arg1;
				checkType(l, 3, out arg1);
				Action<string, UnityEngine.Vector2> arg2;
				LuaDelegation.checkDelegate(l, 4, out arg2);
				Action<string, UnityEngine.Vector2> arg3;
				LuaDelegation.checkDelegate(l, 5, out arg3);
				Action<string, UnityEngine.Vector2> arg4;
				LuaDelegation.checkDelegate(l, 6, out arg4);
				Action<string, UnityEngine.Vector2> arg5;
				LuaDelegation.checkDelegate(l, 7, out arg5);
				Action<string, UnityEngine.Vector2> arg6;
				LuaDelegation.checkDelegate(l, 8, out arg6);
				self.RegistButtonTrigger(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				pushValue(l, true);
				return 1;
			}
			// Reached for counts other than 2, 6, 7 or 8, without calling C#.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// The Rect at slot 3 is read with checkValueType, whereas the Vector2 and Vector3 arguments
	/// elsewhere use checkType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeTriggerRect(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			UnityEngine.Rect arg1;
			checkValueType(l, 3, out arg1);
			self.ChangeTriggerRect(arg0, arg1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a string, an Action&lt;string&gt;, an int and a string from slots 2 to 5, and pushes
	/// SetTriggerToGuideState's result after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTriggerToGuideState(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			Action<string> arg1;
			LuaDelegation.checkDelegate(l, 3, out arg1);
			int arg2;
			checkType(l, 4, out arg2);
			string arg3;
			checkType(l, 5, out arg3);
			var ret = self.SetTriggerToGuideState(arg0, arg1, arg2, arg3);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Has the same argument layout as the count-6 form of RegistButtonTrigger, but only this one
	/// layout is read, with no count dispatch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RegistRadiusButtonTrigger(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string arg0;
			checkType(l, 2, out arg0);
			int arg1;
			checkType(l, 3, out arg1);
			Action<string, UnityEngine.Vector2> arg2;
			LuaDelegation.checkDelegate(l, 4, out arg2);
			Action<string, UnityEngine.Vector2> arg3;
			LuaDelegation.checkDelegate(l, 5, out arg3);
			Action<string, UnityEngine.Vector2> arg4;
			LuaDelegation.checkDelegate(l, 6, out arg4);
			self.RegistRadiusButtonTrigger(arg0, arg1, arg2, arg3, arg4);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Show and Hide take no arguments and return only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Show(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			self.Show();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Hide(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			self.Hide();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Unlike Destroy and Reset, this pushes a result: whatever Recycle returns, after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Recycle(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			var ret = self.Recycle();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Destroy(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			self.Destroy();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Reset(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			self.Reset();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Property getters push true and then the current value. Setters read the new value from slot
	/// 2 and return only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_compName(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.compName);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Assigns the string at slot 2 to compName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_compName(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.compName = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isShow(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isShow);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	/// <summary>
	/// Assigns the bool at slot 2 to isShow directly; it does not go through the Show or Hide
	/// wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isShow(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			bool v;
			checkType(l, 2, out v);
			self.isShow = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Getter for a property registered with a null setter, so Lua can read IsResLoaded but not
	/// assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IsResLoaded(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.IsResLoaded);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}


	/// <summary>
	/// Read-only from Lua; it pushes the CompInstanceRect property's value after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CompInstanceRect(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.CompInstanceRect);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}


	/// <summary>
	/// Read-only from Lua; it pushes the UICompInsanceKey value after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UICompInsanceKey(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.UICompInsanceKey);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}


	/// <summary>
	/// Read-only from Lua; it pushes the CompGO value after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CompGO(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UICompInstance self = (EVVONEX.UI.UICompInstance)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.CompGO);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

}
