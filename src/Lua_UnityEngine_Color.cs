using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Color : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Color");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Color));
	}
}
