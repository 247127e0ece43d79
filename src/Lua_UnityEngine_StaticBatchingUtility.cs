/*
 * Registers UnityEngine.StaticBatchingUtility for Lua under its full name, with no constructor and
 * no base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_StaticBatchingUtility : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.StaticBatchingUtility");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.StaticBatchingUtility));
	}
}
