/*
 * Builds the Lua table for UnityEngine.ObstacleAvoidanceType, with the five names mapped to the
 * values 0 to 4 in rising quality.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_ObstacleAvoidanceType : LuaObject
{
	public static void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "UnityEngine.ObstacleAvoidanceType");
		LuaObject.addMember(l, 0, "NoObstacleAvoidance");
		LuaObject.addMember(l, 1, "LowQualityObstacleAvoidance");
		LuaObject.addMember(l, 2, "MedQualityObstacleAvoidance");
		LuaObject.addMember(l, 3, "GoodQualityObstacleAvoidance");
		LuaObject.addMember(l, 4, "HighQualityObstacleAvoidance");
		// The pop removes the enum table from the Lua stack, so the stack is left as it was before
		// the call.
		LuaDLL.lua_pop(l, 1);
	}
}
