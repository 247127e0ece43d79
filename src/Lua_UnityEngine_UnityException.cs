/*
 * Registers UnityEngine.UnityException for Lua under its full name, with no constructor and no
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_UnityException : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.UnityException");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.UnityException));
	}
}
