/*
 * Registers the nested type UnityEngine.Random.State for Lua under its dotted name, with no
 * constructor.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Random_State : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Random.State");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Random.State));
	}
}
