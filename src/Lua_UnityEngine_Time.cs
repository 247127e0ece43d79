/*
 * Registers UnityEngine.Time for Lua, with no constructor and no base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Time : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Time");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Time));
	}
}
