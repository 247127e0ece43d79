/*
 * Exposes PanelView to Lua as BF.UI.PanelView, forwarding lifecycle, visibility and capture calls
 * plus the pvo field. Each callback takes the panel from stack slot 1 via checkSelf and any
 * argument from slot 2, calls the managed member, then pushes true and, for the getter, the value.
 * reg registers no constructor, so Lua cannot create panels through this table and works only on
 * instances it receives some other way. The metatable names UIComponent as the base type.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.PanelView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_PanelView : LuaObject
{
    /// <summary>
    /// Index 2 holds the PanelVO because index 1 is the panel itself; the value is forwarded
    /// unchanged to Init.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            EVVONEX.UI.PanelVO a1;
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReuse(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.OnReuse();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnRecycle(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.OnRecycle();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CaptureTexture(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.CaptureTexture();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Show(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.Show();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Hide(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.Hide();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ShowView(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.ShowView();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HideView(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            self.HideView();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Returns two values, the success flag and then the current pvo, so Lua callers find the field
    /// in the second result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pvo);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Assigns the value in slot 2 straight to the field without calling Init; only the flag is
    /// pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.PanelView self = (EVVONEX.UI.PanelView)checkSelf(l);
            EVVONEX.UI.PanelVO v;
            checkType(l, 2, out v);
            self.pvo = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// getTypeTable opens the table under the Lua name, each addMember adds one entry to it, and
    /// createTypeMetatable finishes it, so the members are added between those two calls.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.PanelView");
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, CaptureTexture);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        // True as the last argument marks pvo as an instance member, read and written through
        // get_pvo and set_pvo.
        addMember(l, "pvo", get_pvo, set_pvo, true);
        // Null in the constructor slot leaves Lua without a way to create a PanelView here;
        // UIComponent is passed as the parent type.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.PanelView), typeof(EVVONEX.UI.UIComponent));
    }
}
