/*
 * Builds the Lua table for UnityEngine.RuntimeInitializeLoadType, where AfterSceneLoad is 0 and
 * BeforeSceneLoad is 1, and then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RuntimeInitializeLoadType : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.RuntimeInitializeLoadType");
		LuaObject.addMember(l, 0, "AfterSceneLoad");
		LuaObject.addMember(l, 1, "BeforeSceneLoad");
		LuaDLL.lua_pop(l, 1);
	}
}
