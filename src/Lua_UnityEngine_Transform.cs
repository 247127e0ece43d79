/*
 * Registers UnityEngine.Transform for Lua with no constructor and UnityEngine.Component as its
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Transform : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Transform");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Transform), typeof(UnityEngine.Component));
	}
}
