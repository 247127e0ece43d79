/*
 * Registers UnityEngine.Texture2D for Lua with no constructor and UnityEngine.Texture as its base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Texture2D : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Texture2D");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Texture2D), typeof(UnityEngine.Texture));
	}
}
