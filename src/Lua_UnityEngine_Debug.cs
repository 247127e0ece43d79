/*
 * Registers UnityEngine.Debug as a Lua type table with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Debug : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Debug");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Debug));
	}
}
