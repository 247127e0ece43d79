using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Rect : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Rect");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Rect));
	}
}
