/*
 * Registers UnityEngine.RectOffset for Lua under its full name, with no constructor and no base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RectOffset : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.RectOffset");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.RectOffset));
	}
}
