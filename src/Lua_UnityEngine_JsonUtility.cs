/*
 * Registers UnityEngine.JsonUtility for Lua under its full name, with no constructor and no base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_JsonUtility : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.JsonUtility");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.JsonUtility));
	}
}
