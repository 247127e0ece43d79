/*
 * Registers UnityEngine.WaitForFixedUpdate with SLua: reg builds the type table and a metatable
 * based on YieldInstruction, and constructor creates the instance.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_UnityEngine_WaitForFixedUpdate : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int i;
		try
		{
			WaitForFixedUpdate waitForFixedUpdate = new WaitForFixedUpdate();
			// Pushes true and then the new object, and returns 2, the number of values pushed; on
			// an exception LuaObject.error supplies the count.
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, waitForFixedUpdate);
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
		LuaObject.getTypeTable(l, "UnityEngine.WaitForFixedUpdate");
		LuaObject.createTypeMetatable(l, constructor, typeof(WaitForFixedUpdate), typeof(YieldInstruction));
	}
}
