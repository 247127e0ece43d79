/*
 * Registers UnityEngine.MeshFilter for Lua with no constructor and UnityEngine.Component as its
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_MeshFilter : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.MeshFilter");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.MeshFilter), typeof(UnityEngine.Component));
	}
}
