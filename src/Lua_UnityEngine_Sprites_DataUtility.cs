/*
 * Registers the nested type UnityEngine.Sprites.DataUtility for Lua under its dotted name, with no
 * constructor.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Sprites_DataUtility : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Sprites.DataUtility");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Sprites.DataUtility));
	}
}
