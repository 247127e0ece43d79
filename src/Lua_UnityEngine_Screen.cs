/*
 * Registers UnityEngine.Screen for Lua under its full name, with no constructor and no base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Screen : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Screen");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Screen));
	}
}
