/*
 * Registers UnityEngine.Mesh for Lua with no constructor and UnityEngine.Object as its base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Mesh : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Mesh");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Mesh), typeof(UnityEngine.Object));
	}
}
