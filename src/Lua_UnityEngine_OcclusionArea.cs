/*
 * Registers UnityEngine.OcclusionArea for Lua with no constructor and UnityEngine.Component as its
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_OcclusionArea : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.OcclusionArea");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.OcclusionArea), typeof(UnityEngine.Component));
	}
}
