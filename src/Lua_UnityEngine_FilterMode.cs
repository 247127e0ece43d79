/*
 * Publishes the three FilterMode names with their numbers as a Lua enum table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_FilterMode : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.FilterMode");
		LuaObject.addMember(l, 0, "Point");
		LuaObject.addMember(l, 1, "Bilinear");
		LuaObject.addMember(l, 2, "Trilinear");
		// Pops the enum table that getEnumTable pushed.
		LuaDLL.lua_pop(l, 1);
	}
}
