/*
 * Gives Lua access to EVVONEX.Core.FuncManager, registered as BF.Core.FuncManager, through
 * instance callbacks and a static Instance property. Instance callbacks take the target object
 * from index 1 via checkSelf and their arguments from index 2 onward, so Lua calls them with colon
 * syntax, for example FuncManager.Instance:OpenFunc(3). Lua can reach an object through
 * get_Instance or build one with the constructor.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.FuncManager for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_FuncManager : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.FuncManager o = new EVVONEX.Core.FuncManager();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.Core.FuncManager self = (EVVONEX.Core.FuncManager)checkSelf(l);
            // Init reads nothing but the object at index 1, and its result is only the success
            // flag.
            self.Init();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetOpenFuncList(IntPtr l)
    {
        try
        {
            EVVONEX.Core.FuncManager self = (EVVONEX.Core.FuncManager)checkSelf(l);
            int[] a1;
            // checkArray reads the Lua table at index 2 as an int array, so a call such as
            // mgr:SetOpenFuncList({1, 2, 5}) passes three IDs.
            checkArray(l, 2, out a1);
            self.SetOpenFuncList(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OpenFunc(IntPtr l)
    {
        try
        {
            EVVONEX.Core.FuncManager self = (EVVONEX.Core.FuncManager)checkSelf(l);
            int a1;
            // The single function ID sits at index 2, after the object itself.
            checkType(l, 2, out a1);
            self.OpenFunc(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int IsOpened(IntPtr l)
    {
        try
        {
            EVVONEX.Core.FuncManager self = (EVVONEX.Core.FuncManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // Two values reach the stack: the success flag and then the bool, so the answer to the
            // query is the second result.
            bool ret = self.IsOpened(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetOpenFuncList(IntPtr l)
    {
        try
        {
            EVVONEX.Core.FuncManager self = (EVVONEX.Core.FuncManager)checkSelf(l);
            // The array is pushed as one value after the flag.
            int[] ret = self.GetOpenFuncList();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // No self is read here; each read of the property calls this getter and pushes the
            // current static value.
            pushValue(l, EVVONEX.Core.FuncManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.FuncManager");
        addMember(l, Init);
        addMember(l, SetOpenFuncList);
        addMember(l, OpenFunc);
        addMember(l, IsOpened);
        addMember(l, GetOpenFuncList);
        // A null setter makes Instance read-only from Lua, and false registers it on the type
        // rather than on instances.
        addMember(l, "Instance", get_Instance, null, false);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.FuncManager));
    }
}
