/*
 * Registers UnityEngine.Quaternion for Lua under its full name, with no constructor and no base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Quaternion : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Quaternion");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Quaternion));
	}
}
