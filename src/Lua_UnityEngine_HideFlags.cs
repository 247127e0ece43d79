/*
 * Builds the Lua table for UnityEngine.HideFlags, where each name maps to its flag value, and pops
 * it from the stack when done.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_HideFlags : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.HideFlags");
		LuaObject.addMember(l, 0, "None");
		LuaObject.addMember(l, 1, "HideInHierarchy");
		LuaObject.addMember(l, 2, "HideInInspector");
		LuaObject.addMember(l, 4, "DontSaveInEditor");
		LuaObject.addMember(l, 8, "NotEditable");
		LuaObject.addMember(l, 16, "DontSaveInBuild");
		LuaObject.addMember(l, 32, "DontUnloadUnusedAsset");
		// DontSave is 52, the sum of DontSaveInEditor, DontSaveInBuild and DontUnloadUnusedAsset:
		// 4 + 16 + 32.
		LuaObject.addMember(l, 52, "DontSave");
		// HideAndDontSave is 61, which is DontSave (52) plus HideInHierarchy (1) plus NotEditable
		// (8).
		LuaObject.addMember(l, 61, "HideAndDontSave");
		LuaDLL.lua_pop(l, 1);
	}
}
