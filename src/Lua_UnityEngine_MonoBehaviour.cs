/*
 * Registers UnityEngine.MonoBehaviour for Lua with no constructor and UnityEngine.Behaviour as its
 * base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_MonoBehaviour : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.MonoBehaviour");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Behaviour));
	}
}
