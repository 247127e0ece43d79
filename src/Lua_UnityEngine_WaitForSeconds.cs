/*
 * Registers UnityEngine.WaitForSeconds with SLua under YieldInstruction; constructor reads the
 * delay from the Lua stack and pushes the new instance.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_UnityEngine_WaitForSeconds : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int i;
		try
		{
			float t;
			// Reads the delay in seconds as a float from stack slot 2; a value of the wrong type
			// throws, and the catch turns it into a Lua error.
			LuaObject.checkType(l, 2, out t);
			WaitForSeconds waitForSeconds = new WaitForSeconds(t);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, waitForSeconds);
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
		LuaObject.getTypeTable(l, "UnityEngine.WaitForSeconds");
		LuaObject.createTypeMetatable(l, constructor, typeof(WaitForSeconds), typeof(YieldInstruction));
	}
}
