/*
 * Registers UnityEngine.Texture for Lua with no constructor and UnityEngine.Object as its base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Texture : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Texture");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Texture), typeof(UnityEngine.Object));
	}
}
