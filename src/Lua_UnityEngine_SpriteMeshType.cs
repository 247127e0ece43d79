/*
 * Builds the Lua table for UnityEngine.SpriteMeshType, where FullRect is 0 and Tight is 1, and
 * then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_SpriteMeshType : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.SpriteMeshType");
		LuaObject.addMember(l, 0, "FullRect");
		LuaObject.addMember(l, 1, "Tight");
		LuaDLL.lua_pop(l, 1);
	}
}
