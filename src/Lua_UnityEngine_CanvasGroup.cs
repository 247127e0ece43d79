/*
 * Registers UnityEngine.CanvasGroup for Lua with no constructor and no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_CanvasGroup : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.CanvasGroup");
		// Behaviour is named as the base type.
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.CanvasGroup), typeof(UnityEngine.Behaviour));
	}
}
