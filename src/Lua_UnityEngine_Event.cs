/*
 * Registers UnityEngine.Event as a Lua type table with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Event : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Event");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Event));
	}
}
