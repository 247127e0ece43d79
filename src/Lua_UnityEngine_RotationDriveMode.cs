/*
 * Builds the Lua table for UnityEngine.RotationDriveMode, where XYAndZ is 0 and Slerp is 1, and
 * then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RotationDriveMode : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.RotationDriveMode");
		LuaObject.addMember(l, 0, "XYAndZ");
		LuaObject.addMember(l, 1, "Slerp");
		LuaDLL.lua_pop(l, 1);
	}
}
