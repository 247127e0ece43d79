/*
 * Registers UnityEngine.Canvas for Lua with no constructor and no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Canvas : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Canvas");
		// Behaviour is named as the base type.
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Canvas), typeof(UnityEngine.Behaviour));
	}
}
