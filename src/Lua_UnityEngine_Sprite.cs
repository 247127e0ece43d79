/*
 * Registers UnityEngine.Sprite for Lua with no constructor and UnityEngine.Object as its base
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Sprite : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Sprite");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Sprite), typeof(UnityEngine.Object));
	}
}
