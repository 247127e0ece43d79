/*
 * Registers UnityEngine.PlayerPrefsException for Lua under its full name, with no constructor and
 * no base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_PlayerPrefsException : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.PlayerPrefsException");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.PlayerPrefsException));
	}
}
