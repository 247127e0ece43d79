/*
 * Builds the Lua table for UnityEngine.SpritePackingRotation, which has two names: None is 0 and
 * Any is 15.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_SpritePackingRotation : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.SpritePackingRotation");
		LuaObject.addMember(l, 0, "None");
		LuaObject.addMember(l, 15, "Any");
		LuaDLL.lua_pop(l, 1);
	}
}
