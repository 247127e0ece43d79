/*
 * Registers UnityEngine.Shader for Lua with no constructor and UnityEngine.Object as its base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Shader : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Shader");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Shader), typeof(UnityEngine.Object));
	}
}
