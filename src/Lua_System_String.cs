/*
 * Registers string as the Lua type "System.String" and exposes no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_System_String : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "System.String");
		LuaObject.createTypeMetatable(l, null, typeof(string));
	}
}
