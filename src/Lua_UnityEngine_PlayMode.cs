/*
 * Builds the Lua table for UnityEngine.PlayMode, which has two names: StopSameLayer is 0 and
 * StopAll is 4.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_PlayMode : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.PlayMode");
		LuaObject.addMember(l, 0, "StopSameLayer");
		LuaObject.addMember(l, 4, "StopAll");
		LuaDLL.lua_pop(l, 1);
	}
}
