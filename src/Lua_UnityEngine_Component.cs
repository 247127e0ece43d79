/*
 * Registers UnityEngine.Component for Lua with no constructor and no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Component : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Component");
		// UnityEngine.Object is named as the base type.
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Component), typeof(UnityEngine.Object));
	}
}
