/*
 * Publishes the ImplicitUseKindFlags names and numbers as a Lua enum table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_JetBrains_Annotations_ImplicitUseKindFlags : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "JetBrains.Annotations.ImplicitUseKindFlags");
		// 7 is 1|2|4, so Default combines Access, Assign and
		// InstantiatedWithFixedConstructorSignature.
		LuaObject.addMember(l, 7, "Default");
		LuaObject.addMember(l, 1, "Access");
		LuaObject.addMember(l, 2, "Assign");
		LuaObject.addMember(l, 4, "InstantiatedWithFixedConstructorSignature");
		LuaObject.addMember(l, 8, "InstantiatedNoFixedConstructorSignature");
		// Pops the table that getEnumTable left on the stack.
		LuaDLL.lua_pop(l, 1);
	}
}
