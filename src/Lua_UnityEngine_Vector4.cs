/*
 * Registers UnityEngine.Vector4 for Lua under its full name, with no constructor and no base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Vector4 : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Vector4");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Vector4));
	}
}
