/*
 * Registers Dictionary<int, string> under a Lua table name, with no constructor and no members
 * added.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_System_Collections_Generic_Dictionary_2_int_string : LuaObject
{
	public static void reg(IntPtr l)
	{
		// The table name writes the generic arguments as "_int_string".
		LuaObject.getTypeTable(l, "System.Collections.Generic.Dictionary_int_string");
		LuaObject.createTypeMetatable(l, null, typeof(System.Collections.Generic.Dictionary<int, string>));
	}
}
