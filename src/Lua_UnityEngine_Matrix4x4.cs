/*
 * Registers UnityEngine.Matrix4x4 for Lua under its full name, with no constructor and no base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Matrix4x4 : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Matrix4x4");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Matrix4x4));
	}
}
