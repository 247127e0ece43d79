/*
 * Registers UnityEngine.Caching as a Lua type table with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Caching : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Caching");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Caching));
	}
}
