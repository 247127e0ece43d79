/*
 * Registers UnityEngine.GameObject for Lua with no constructor and UnityEngine.Object as its base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_GameObject : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.GameObject");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.GameObject), typeof(UnityEngine.Object));
	}
}
