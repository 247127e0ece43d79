/*
 * Exposes ScrollView to Lua as BF.UI.ScrollView, forwarding setup, child placement, sizing,
 * content movement, visibility, the bvo field and a read-only ViewID. Each callback takes the
 * scroll view from stack slot 1 and any argument from slot 2, calls the managed member, and pushes
 * the success flag before any result. Content movement comes as three separate calls,
 * StartMoveContent, MoveContent and EndMoveContent, each taking a Vector2; this binding passes
 * each one through and keeps no state between them. No constructor is registered, and UIComponent
 * is the base type.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.ScrollView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_ScrollView : LuaObject
{
    /// <summary>
    /// Reads a ScrollViewVO from slot 2 for Init; slot 1 is the scroll view.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            EVVONEX.UI.ScrollViewVO a1;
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
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
    /// Slot 2 is read as a UIComponent, the type the other view bindings here name as their base,
    /// so such a view can be handed over as the child.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChild(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            EVVONEX.UI.UIComponent a1;
            checkType(l, 2, out a1);
            self.SetChild(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ResetChildPos(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            self.ResetChildPos();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Sets the size delta from a Vector2 in slot 2. Unlike the RawImageView binding, this one
    /// offers no getter for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSizeDelta(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            self.SetSizeDelta(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// StartMoveContent, MoveContent and EndMoveContent each read one Vector2 from slot 2; this
    /// binding does not check the order in which they are called.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StartMoveContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            self.StartMoveContent(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MoveContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            self.MoveContent(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int EndMoveContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            self.EndMoveContent(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The float from slot 2 goes to SetPercentSize unchanged, with no range check in the binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetPercentSize(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            self.SetPercentSize(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Show, Hide, ShowView and HideView take no arguments and return only the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Show(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
    /// Pushes the flag and then the current bvo, giving two results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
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
    /// Stores the ScrollViewVO from slot 2 directly in bvo without calling Init.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            EVVONEX.UI.ScrollViewVO v;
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
    /// Read-only from Lua, because reg gives ViewID no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ViewID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ScrollView self = (EVVONEX.UI.ScrollView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ViewID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Registers fourteen methods and two properties on the BF.UI.ScrollView table before creating
    /// the metatable.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.ScrollView");
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, SetChild);
        addMember(l, ResetChildPos);
        addMember(l, SetSizeDelta);
        // The three move calls are separate members, so a Lua drag handler calls each one itself.
        addMember(l, StartMoveContent);
        addMember(l, MoveContent);
        addMember(l, EndMoveContent);
        addMember(l, SetPercentSize);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        // The true flag makes bvo and ViewID instance members; ViewID gets null as its setter.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "ViewID", get_ViewID, null, true);
        // Null constructor and UIComponent as parent, the same as the other view bindings.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.ScrollView), typeof(EVVONEX.UI.UIComponent));
    }
}
