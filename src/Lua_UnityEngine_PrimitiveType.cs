/*
 * Builds the Lua table for UnityEngine.PrimitiveType, with the six shapes mapped to the values 0
 * to 4 and 5.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_PrimitiveType : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.PrimitiveType");
		LuaObject.addMember(l, 0, "Sphere");
		LuaObject.addMember(l, 1, "Capsule");
		LuaObject.addMember(l, 2, "Cylinder");
		LuaObject.addMember(l, 3, "Cube");
		LuaObject.addMember(l, 4, "Plane");
		LuaObject.addMember(l, 5, "Quad");
		// The pop removes the finished enum table from the Lua stack.
		LuaDLL.lua_pop(l, 1);
	}
}
