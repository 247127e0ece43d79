/*
 * Publishes the ImplicitUseTargetFlags names and numbers as a Lua enum table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_JetBrains_Annotations_ImplicitUseTargetFlags : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "JetBrains.Annotations.ImplicitUseTargetFlags");
		LuaObject.addMember(l, 1, "Default");
		// Default and Itself share the value 1.
		LuaObject.addMember(l, 1, "Itself");
		LuaObject.addMember(l, 2, "Members");
		LuaObject.addMember(l, 4, "WithInheritors");
		// 3 is 1|2, so WithMembers combines Itself and Members.
		LuaObject.addMember(l, 3, "WithMembers");
		LuaDLL.lua_pop(l, 1);
	}
}
