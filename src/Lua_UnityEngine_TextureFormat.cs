/*
 * Builds the Lua table for UnityEngine.TextureFormat with six format names.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_TextureFormat : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.TextureFormat");
		// The values start at 1 and skip 6, so no name is registered for 0 or for 6.
		LuaObject.addMember(l, 1, "Alpha8");
		LuaObject.addMember(l, 2, "ARGB4444");
		LuaObject.addMember(l, 3, "RGB24");
		LuaObject.addMember(l, 4, "RGBA32");
		LuaObject.addMember(l, 5, "ARGB32");
		LuaObject.addMember(l, 7, "RGB565");
		LuaDLL.lua_pop(l, 1);
	}
}
