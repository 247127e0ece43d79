/*
 * Registers the UnityEngine.ContactPoint struct as a Lua type table with no constructor.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_ContactPoint : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.ContactPoint");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.ContactPoint));
	}
}
