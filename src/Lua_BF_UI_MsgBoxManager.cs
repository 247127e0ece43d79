/*
 * Exposes the MsgBoxManager type to Lua under the name BF.UI.MsgBoxManager. reg builds the type
 * table, attaches three instance methods and a static Instance getter, then creates the metatable
 * with constructor as the Lua-side constructor. Each callback reads its target from the Lua stack,
 * forwards to the managed object, and reports the outcome as stack values. Any exception is caught
 * and passed to error rather than left to escape into the native Lua caller.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.MsgBoxManager for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_MsgBoxManager : LuaObject
{
    /// <summary>
    /// Builds a fresh manager with the parameterless constructor and does not read Instance, so the
    /// object Lua gets here comes from this call alone.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.MsgBoxManager o = new EVVONEX.UI.MsgBoxManager();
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
            EVVONEX.UI.MsgBoxManager self = (EVVONEX.UI.MsgBoxManager)checkSelf(l);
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
    static public int Destroy(IntPtr l)
    {
        try
        {
            EVVONEX.UI.MsgBoxManager self = (EVVONEX.UI.MsgBoxManager)checkSelf(l);
            self.Destroy();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ShowMsgBox(IntPtr l)
    {
        try
        {
            EVVONEX.UI.MsgBoxManager self = (EVVONEX.UI.MsgBoxManager)checkSelf(l);
            EVVONEX.UI.ShowMsgBoxReq a1;
            checkType(l, 2, out a1);
            self.ShowMsgBox(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads the static Instance property without taking any self from the stack, which is why reg
    /// registers it with false as the final flag. No setter is given, so Lua can only read it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, EVVONEX.UI.MsgBoxManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.MsgBoxManager");
        addMember(l, Init);
        addMember(l, Destroy);
        addMember(l, ShowMsgBox);
        addMember(l, "Instance", get_Instance, null, false);
        createTypeMetatable(l, constructor, typeof(EVVONEX.UI.MsgBoxManager));
    }
}
