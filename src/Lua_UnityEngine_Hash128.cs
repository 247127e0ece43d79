/*
 * Registers UnityEngine.Hash128 for Lua under its full name, with no constructor and no base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Hash128 : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Hash128");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Hash128));
	}
}
