/*
 * Builds the Lua table for UnityEngine.StereoTargetEyeMask and then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_StereoTargetEyeMask : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.StereoTargetEyeMask");
		LuaObject.addMember(l, 0, "None");
		LuaObject.addMember(l, 1, "Left");
		LuaObject.addMember(l, 2, "Right");
		// Both is 3, which is Left (1) plus Right (2).
		LuaObject.addMember(l, 3, "Both");
		LuaDLL.lua_pop(l, 1);
	}
}
