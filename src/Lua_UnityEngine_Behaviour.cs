/*
 * Registers UnityEngine.Behaviour for Lua with no constructor and no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Behaviour : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Behaviour");
		// Component is given as the base type.
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component));
	}
}
