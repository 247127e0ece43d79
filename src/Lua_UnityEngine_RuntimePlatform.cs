/*
 * Builds the Lua table for UnityEngine.RuntimePlatform with nine names.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RuntimePlatform : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.RuntimePlatform");
		// The values are not consecutive: 3 to 6, 9, 10, 12, 14 and 15 have no name here, so Lua
		// sees only these nine platforms.
		LuaObject.addMember(l, 0, "OSXEditor");
		LuaObject.addMember(l, 1, "OSXPlayer");
		LuaObject.addMember(l, 2, "WindowsPlayer");
		LuaObject.addMember(l, 7, "WindowsEditor");
		LuaObject.addMember(l, 8, "IPhonePlayer");
		LuaObject.addMember(l, 11, "Android");
		LuaObject.addMember(l, 13, "LinuxPlayer");
		LuaObject.addMember(l, 16, "LinuxEditor");
		LuaObject.addMember(l, 17, "WebGLPlayer");
		LuaDLL.lua_pop(l, 1);
	}
}
