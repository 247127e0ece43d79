/*
 * Builds the Lua table for UnityEngine.SpriteAlignment, with the nine anchor positions mapped to 0
 * to 8 and Custom to 9.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_SpriteAlignment : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.SpriteAlignment");
		LuaObject.addMember(l, 0, "Center");
		LuaObject.addMember(l, 1, "TopLeft");
		LuaObject.addMember(l, 2, "TopCenter");
		LuaObject.addMember(l, 3, "TopRight");
		LuaObject.addMember(l, 4, "LeftCenter");
		LuaObject.addMember(l, 5, "RightCenter");
		LuaObject.addMember(l, 6, "BottomLeft");
		LuaObject.addMember(l, 7, "BottomCenter");
		LuaObject.addMember(l, 8, "BottomRight");
		// Custom is 9, the value just after the nine fixed positions.
		LuaObject.addMember(l, 9, "Custom");
		// The pop removes the finished enum table from the Lua stack.
		LuaDLL.lua_pop(l, 1);
	}
}
