/*
 * Exposes UnityEngine.Rect to Lua with a constructor that picks one of two overloads from the
 * types of the arguments.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_Rect : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l);
			// Arguments are read from stack index 2 onward. For example, Rect(0, 0, 100, 50) has
			// four floats at indexes 2 to 5, which become x, y, width and height.
			if (matchType(l, argc, 2, typeof(float), typeof(float), typeof(float), typeof(float)))
			{
				float a1;
				checkType(l, 2, out a1);
				float a2;
				checkType(l, 3, out a2);
				float a3;
				checkType(l, 4, out a3);
				float a4;
				checkType(l, 5, out a4);
				// On success the constructor returns two Lua values: true, then the new Rect.
				pushValue(l, true);
				pushValue(l, new UnityEngine.Rect(a1, a2, a3, a4));
				return 2;
			}
			else if (matchType(l, argc, 2, typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2)))
			{
				// In this form the two Vector2 arguments are the position and the size.
				UnityEngine.Vector2 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector2 a2;
				checkType(l, 3, out a2);
				pushValue(l, true);
				pushValue(l, new UnityEngine.Rect(a1, a2));
				return 2;
			}
			// If no form matches, the constructor returns false and a message rather than raising
			// an error. Thrown exceptions are handled by error.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.Rect");
		LuaObject.createTypeMetatable(l, constructor, typeof(UnityEngine.Rect));
	}
}
