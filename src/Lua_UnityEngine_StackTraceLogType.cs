/*
 * Builds the Lua table for UnityEngine.StackTraceLogType, with None, ScriptOnly and Full mapped to
 * 0 to 2, and then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_StackTraceLogType : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.StackTraceLogType");
		LuaObject.addMember(l, 0, "None");
		LuaObject.addMember(l, 1, "ScriptOnly");
		LuaObject.addMember(l, 2, "Full");
		LuaDLL.lua_pop(l, 1);
	}
}
