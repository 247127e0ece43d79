// Stands in for SLua's LuaInterface namespace: the delegate type of a Lua-callable C# function,
// the marker attribute the binders carry, and the raw Lua C API calls the project makes. The
// calls are handed to KeraLua's Lua 5.4 (liblua54 from the KeraLua package).
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>
    /// A C# function Lua can call: it reads its arguments from the stack of l and returns how many
    /// values it pushed. Same shape as lua_CFunction.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    /// <summary>
    /// Marks a method that native Lua calls back. Needed by AOT builds; a marker only here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }

    /// <summary>
    /// The raw Lua API calls the binders make, on the thread l (main state or a coroutine).
    /// </summary>
    public class LuaDLL
    {
        public static int lua_gettop(IntPtr l)
        {
            return SLua.LuaState.lua(l).GetTop();
        }

        public static void lua_settop(IntPtr l, int top)
        {
            SLua.LuaState.lua(l).SetTop(top);
        }

        public static void lua_pop(IntPtr l, int n)
        {
            SLua.LuaState.lua(l).Pop(n);
        }

        public static void lua_pushnil(IntPtr l)
        {
            SLua.LuaState.lua(l).PushNil();
        }

        public static void lua_pushstring(IntPtr l, string s)
        {
            SLua.LuaObject.pushString(SLua.LuaState.lua(l), s);
        }

        public static bool lua_isnil(IntPtr l, int p)
        {
            return SLua.LuaState.lua(l).IsNoneOrNil(p);
        }
    }
}
