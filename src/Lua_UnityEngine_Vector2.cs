using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Vector2 : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Vector2");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Vector2));
	}
}
