/*
 * Registers UnityEngine.Application as a Lua type table with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Application : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Application");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Application));
	}
}
