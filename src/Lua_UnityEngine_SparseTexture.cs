/*
 * Registers UnityEngine.SparseTexture for Lua with no constructor and UnityEngine.Texture as its
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_SparseTexture : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.SparseTexture");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.SparseTexture), typeof(UnityEngine.Texture));
	}
}
