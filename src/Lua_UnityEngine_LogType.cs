/*
 * Builds the Lua table for UnityEngine.LogType, with names mapped to the consecutive values 0 to
 * 4, and then pops it from the stack.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_LogType : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.LogType");
		LuaObject.addMember(l, 0, "Error");
		LuaObject.addMember(l, 1, "Assert");
		LuaObject.addMember(l, 2, "Warning");
		LuaObject.addMember(l, 3, "Log");
		LuaObject.addMember(l, 4, "Exception");
		LuaDLL.lua_pop(l, 1);
	}
}
