/*
 * Builds the Lua table for UnityEngine.RectTransform.Axis, where Horizontal is 0 and Vertical is
 * 1, and then pops it.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RectTransform_Axis : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.RectTransform.Axis");
		LuaObject.addMember(l, 0, "Horizontal");
		LuaObject.addMember(l, 1, "Vertical");
		LuaDLL.lua_pop(l, 1);
	}
}
