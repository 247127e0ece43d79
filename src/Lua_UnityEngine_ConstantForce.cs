/*
 * Registers UnityEngine.ConstantForce for Lua with no constructor and no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_ConstantForce : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.ConstantForce");
		// Behaviour is named as the base type.
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.ConstantForce), typeof(UnityEngine.Behaviour));
	}
}
