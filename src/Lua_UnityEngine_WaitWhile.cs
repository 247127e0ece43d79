/*
 * Registers UnityEngine.WaitWhile with SLua under CustomYieldInstruction. Its constructor turns a
 * Lua function into the predicate, and keepWaiting is exposed read-only.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_UnityEngine_WaitWhile : LuaObject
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
			WaitWhile waitWhile = new WaitWhile(func);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, waitWhile);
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
			WaitWhile waitWhile = (WaitWhile)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, true);
			// keepWaiting equals the predicate's result, so waiting ends once it first returns
			// false.
			LuaObject.pushValue(l, waitWhile.keepWaiting);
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
		LuaObject.getTypeTable(l, "UnityEngine.WaitWhile");
		LuaObject.addMember(l, "keepWaiting", get_keepWaiting, null, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(WaitWhile), typeof(CustomYieldInstruction));
	}
}
