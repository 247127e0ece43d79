/*
 * Registers UnityEngine.WaitForSecondsRealtime with SLua under CustomYieldInstruction. It exposes
 * a constructor that takes the delay and a read-only keepWaiting getter.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_UnityEngine_WaitForSecondsRealtime : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int i;
		try
		{
			float t;
			// Reads the delay in seconds from stack slot 2 and returns an error through
			// LuaObject.error if it is not a number.
			LuaObject.checkType(l, 2, out t);
			WaitForSecondsRealtime waitForSecondsRealtime = new WaitForSecondsRealtime(t);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, waitForSecondsRealtime);
			i = 2;
		}
		catch (Exception ex)
		{
			i = LuaObject.error(l, ex);
		}
		return i;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_keepWaiting(IntPtr l)
	{
		int i;
		try
		{
			// checkSelf takes the instance from the stack; keepWaiting stays true until the
			// unscaled delay has passed.
			WaitForSecondsRealtime waitForSecondsRealtime = (WaitForSecondsRealtime)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, waitForSecondsRealtime.keepWaiting);
			i = 2;
		}
		catch (Exception ex)
		{
			i = LuaObject.error(l, ex);
		}
		return i;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.WaitForSecondsRealtime");
		// keepWaiting has no setter, so scripts can read it but not assign it.
		LuaObject.addMember(l, "keepWaiting", get_keepWaiting, null, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(WaitForSecondsRealtime), typeof(CustomYieldInstruction));
	}
}
