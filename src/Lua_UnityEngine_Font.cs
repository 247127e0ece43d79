/*
 * Registers UnityEngine.Font for Lua with no constructor and UnityEngine.Object as its base type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Font : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Font");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Font), typeof(UnityEngine.Object));
	}
}
