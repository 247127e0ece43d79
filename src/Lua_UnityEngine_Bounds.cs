/*
 * Registers the UnityEngine.Bounds struct as a Lua type table with no constructor.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Bounds : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Bounds");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Bounds));
	}
}
