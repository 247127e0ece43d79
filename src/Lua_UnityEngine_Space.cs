/*
 * Builds the Lua table for UnityEngine.Space, where World is 0 and Self is 1, and then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Space : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.Space");
		LuaObject.addMember(l, 0, "World");
		LuaObject.addMember(l, 1, "Self");
		LuaDLL.lua_pop(l, 1);
	}
}
