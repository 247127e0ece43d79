using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Vector3 : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Vector3");
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.Vector3));
	}
}
