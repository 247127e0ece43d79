/*
 * Registers UnityEngine.RectTransform for Lua with no constructor and UnityEngine.Transform as its
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RectTransform : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.RectTransform");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.RectTransform), typeof(UnityEngine.Transform));
	}
}
