/*
 * Registers UnityEngine.WaitUntil with SLua under CustomYieldInstruction. Its constructor turns a
 * Lua function into the predicate, and keepWaiting is exposed read-only.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_UnityEngine_WaitUntil : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int i;
		try
		{
			Func<bool> func;
			// Converts the Lua function in stack slot 2 into a Func<bool>; each read of
			// keepWaiting calls it.
			LuaDelegation.checkDelegate(l, 2, out func);
			WaitUntil waitUntil = new WaitUntil(func);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, waitUntil);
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
			WaitUntil waitUntil = (WaitUntil)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			// keepWaiting is true while the predicate returns false, so waiting ends once it first
			// returns true.
			LuaObject.pushValue(l, waitUntil.keepWaiting);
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
		LuaObject.getTypeTable(l, "UnityEngine.WaitUntil");
		LuaObject.addMember(l, "keepWaiting", get_keepWaiting, null, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(WaitUntil), typeof(CustomYieldInstruction));
	}
}
