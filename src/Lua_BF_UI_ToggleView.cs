/*
 * Exposes an EVVONEX.UI.ToggleView to Lua under "BF.UI.ToggleView". It provides three lifecycle
 * calls plus getters and setters for its bvo and tg members, and every one of them reads the
 * receiver from slot 1 and sends exceptions through error(l, e). reg builds the type table with
 * UIComponent as the base.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.ToggleView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_ToggleView : LuaObject
{
    /// <summary>
    /// Forwards a ToggleVO from slot 2 to ToggleView.Init; if reading self or the argument fails,
    /// Init is not called.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            EVVONEX.UI.ToggleVO a1;
            checkType(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to ToggleView.OnReuse, with no arguments beyond the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReuse(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            self.OnReuse();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to ToggleView.OnRecycle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnRecycle(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            self.OnRecycle();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes the flag and the current bvo value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.bvo);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads a ToggleVO from slot 2 and assigns it to bvo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            EVVONEX.UI.ToggleVO v;
            checkType(l, 2, out v);
            self.bvo = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes the flag and the UnityEngine.UI.Toggle held in tg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_tg(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.tg);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads a Toggle from slot 2 and assigns it to tg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_tg(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ToggleView self = (EVVONEX.UI.ToggleView)checkSelf(l);
            UnityEngine.UI.Toggle v;
            checkType(l, 2, out v);
            self.tg = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Opens the type table, attaches the three methods and two fields, then finishes it with no
    /// constructor.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.ToggleView");
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "tg", get_tg, set_tg, true);
        createTypeMetatable(l, null, typeof(EVVONEX.UI.ToggleView), typeof(EVVONEX.UI.UIComponent));
    }
}
