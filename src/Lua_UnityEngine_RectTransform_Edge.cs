/*
 * Builds the Lua table for UnityEngine.RectTransform.Edge, with Left, Right, Top and Bottom mapped
 * to 0 to 3, and then pops the table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RectTransform_Edge : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.RectTransform.Edge");
		LuaObject.addMember(l, 0, "Left");
		LuaObject.addMember(l, 1, "Right");
		LuaObject.addMember(l, 2, "Top");
		LuaObject.addMember(l, 3, "Bottom");
		LuaDLL.lua_pop(l, 1);
	}
}
