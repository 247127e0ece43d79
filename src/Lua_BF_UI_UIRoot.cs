/*
 * Exposes UIRoot to Lua as BF.UI.UIRoot. It binds two instance methods that attach GameObjects,
 * the static float fields hdw, screenHight and screenWidth, the static Instance and the instance
 * property RootGO. Static accessors never call checkSelf, so any change they make applies to all
 * users of UIRoot. Each call pushes a leading true before any value.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_BF_UI_UIRoot : LuaObject
{
	/// <summary>
	/// Passes the GameObject at index 2 to AddUIChild on the UIRoot at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddUIChild(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIRoot self = (EVVONEX.UI.UIRoot)checkSelf(l);
			GameObject a1;
			checkType<GameObject>(l, 2, out a1);
			self.AddUIChild(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a GameObject from index 2 and an int from index 3, then calls AddCanvas with both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddCanvas(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIRoot self = (EVVONEX.UI.UIRoot)checkSelf(l);
			GameObject a1;
			checkType<GameObject>(l, 2, out a1);
			int a2;
			checkType(l, 3, out a2);
			self.AddCanvas(a1, a2);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Static field getter: it reads the class field directly without checking self, so it works
	/// whatever object is at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_hdw(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, EVVONEX.UI.UIRoot.hdw);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_hdw(IntPtr l)
	{
		try
		{
			// In a property setter the new value sits at index 2, and it must convert to float or
			// the call goes to error.
			float v;
			checkType(l, 2, out v);
			EVVONEX.UI.UIRoot.hdw = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_screenHight(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, EVVONEX.UI.UIRoot.screenHight);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_screenHight(IntPtr l)
	{
		try
		{
			float v;
			checkType(l, 2, out v);
			EVVONEX.UI.UIRoot.screenHight = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_screenWidth(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, EVVONEX.UI.UIRoot.screenWidth);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_screenWidth(IntPtr l)
	{
		try
		{
			float v;
			checkType(l, 2, out v);
			EVVONEX.UI.UIRoot.screenWidth = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Instance(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			// The cast to UnityEngine.Object selects the Unity object overload of pushValue for
			// the singleton.
			pushValue(l, (UnityEngine.Object)EVVONEX.UI.UIRoot.Instance);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_RootGO(IntPtr l)
	{
		try
		{
			EVVONEX.UI.UIRoot self = (EVVONEX.UI.UIRoot)checkSelf(l);
			pushValue(l, true);
			pushValue(l, (UnityEngine.Object)self.RootGO);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "BF.UI.UIRoot");
		addMember(l, AddUIChild);
		addMember(l, AddCanvas);
		// The last argument false marks these properties as static. The getter and setter pair
		// makes them readable and writable from Lua.
		addMember(l, "hdw", get_hdw, set_hdw, false);
		addMember(l, "screenHight", get_screenHight, set_screenHight, false);
		addMember(l, "screenWidth", get_screenWidth, set_screenWidth, false);
		// A null setter makes Instance read-only from Lua. RootGO, marked true, is an instance
		// property that is also read-only.
		addMember(l, "Instance", get_Instance, null, false);
		addMember(l, "RootGO", get_RootGO, null, true);
		createTypeMetatable(l, null, typeof(EVVONEX.UI.UIRoot), typeof(MonoBehaviour));
	}
}
