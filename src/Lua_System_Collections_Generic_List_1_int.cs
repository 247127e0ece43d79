/*
 * Registers List<int> as a Lua type table, with no constructor and no members added.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_System_Collections_Generic_List_1_int : LuaObject
{
	public static void reg(IntPtr l)
	{
		// The generic argument appears in the name as "_int".
		LuaObject.getTypeTable(l, "System.Collections.Generic.List_int");
		LuaObject.createTypeMetatable(l, null, typeof(System.Collections.Generic.List<int>));
	}
}
