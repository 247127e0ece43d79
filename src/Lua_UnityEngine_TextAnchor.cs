/*
 * Builds the Lua table for UnityEngine.TextAnchor, with nine positions numbered 0 to 8 in row
 * order.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_TextAnchor : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.TextAnchor");
		// Each value is row times 3 plus column. For example, MiddleRight is 5, which is row 1
		// (middle) times 3 plus column 2 (right).
		LuaObject.addMember(l, 0, "UpperLeft");
		LuaObject.addMember(l, 1, "UpperCenter");
		LuaObject.addMember(l, 2, "UpperRight");
		LuaObject.addMember(l, 3, "MiddleLeft");
		LuaObject.addMember(l, 4, "MiddleCenter");
		LuaObject.addMember(l, 5, "MiddleRight");
		LuaObject.addMember(l, 6, "LowerLeft");
		LuaObject.addMember(l, 7, "LowerCenter");
		LuaObject.addMember(l, 8, "LowerRight");
		LuaDLL.lua_pop(l, 1);
	}
}
