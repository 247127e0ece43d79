/*
 * Builds the Lua table for UnityEngine.SpritePackingMode, where Tight is 0 and Rectangle is 1, and
 * then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_SpritePackingMode : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.SpritePackingMode");
		LuaObject.addMember(l, 0, "Tight");
		LuaObject.addMember(l, 1, "Rectangle");
		LuaDLL.lua_pop(l, 1);
	}
}
