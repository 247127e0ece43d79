/*
 * Builds the Lua table for UnityEngine.ScaleMode, with StretchToFill, ScaleAndCrop and ScaleToFit
 * mapped to 0 to 2.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_ScaleMode : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.ScaleMode");
		LuaObject.addMember(l, 0, "StretchToFill");
		LuaObject.addMember(l, 1, "ScaleAndCrop");
		LuaObject.addMember(l, 2, "ScaleToFit");
		LuaDLL.lua_pop(l, 1);
	}
}
