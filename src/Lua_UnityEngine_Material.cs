/*
 * Registers UnityEngine.Material for Lua with no constructor and UnityEngine.Object as its base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Material : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Material");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Material), typeof(UnityEngine.Object));
	}
}
