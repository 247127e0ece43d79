/*
 * Registers UnityEngine.OcclusionPortal for Lua with no constructor and UnityEngine.Component as
 * its base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_OcclusionPortal : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.OcclusionPortal");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.OcclusionPortal), typeof(UnityEngine.Component));
	}
}
