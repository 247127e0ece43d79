/*
 * Exposes the ShowMsgBoxReq request type to Lua as BF.UI.ShowMsgBoxReq. This is the kind of object
 * the MsgBoxManager binding's ShowMsgBox reads from slot 2. The constructor callback creates a
 * request, and six getter and setter pairs then read or write buttonCount, title, content,
 * okBtnText, cancelBtnText and clickCallback directly on the object. Setters return only the
 * success flag, and getters return the flag followed by the field value. Unlike the view bindings,
 * this type can be constructed from Lua and has no base type.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.ShowMsgBoxReq for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_ShowMsgBoxReq : LuaObject
{
    /// <summary>
    /// Uses the parameterless constructor, so each field keeps whatever value ShowMsgBoxReq gives
    /// it until a setter runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq o = new EVVONEX.UI.ShowMsgBoxReq();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Returns the int field as the second result, after the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_buttonCount(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.buttonCount);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads a Lua number as an int; this binding does not limit the count to any range.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_buttonCount(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.buttonCount = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_title(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.title);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Title, content and the two button texts all take a string from slot 2 and store it as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_title(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.title = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_content(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.content);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_content(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.content = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_okBtnText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.okBtnText);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// okBtnText and cancelBtnText are independent fields, so setting one leaves the other
    /// unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_okBtnText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.okBtnText = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cancelBtnText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.cancelBtnText);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cancelBtnText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.cancelBtnText = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes the stored Action&lt;int&gt;, which Lua receives as the second result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_clickCallback(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.clickCallback);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// LuaDelegation.checkDelegate turns the value in slot 2 into an Action&lt;int&gt; before it is
    /// stored. Plain assignment replaces any earlier callback rather than adding to it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_clickCallback(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ShowMsgBoxReq self = (EVVONEX.UI.ShowMsgBoxReq)checkSelf(l);
            System.Action<int> v;
            LuaDelegation.checkDelegate(l, 2, out v);
            self.clickCallback = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Each field is registered as an instance property with both a getter and a setter. The
    /// metatable is then created with constructor, so Lua can call the type to build a request.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.ShowMsgBoxReq");
        addMember(l, "buttonCount", get_buttonCount, set_buttonCount, true);
        addMember(l, "title", get_title, set_title, true);
        addMember(l, "content", get_content, set_content, true);
        addMember(l, "okBtnText", get_okBtnText, set_okBtnText, true);
        addMember(l, "cancelBtnText", get_cancelBtnText, set_cancelBtnText, true);
        addMember(l, "clickCallback", get_clickCallback, set_clickCallback, true);
        // No base type is passed, unlike the view bindings.
        createTypeMetatable(l, constructor, typeof(EVVONEX.UI.ShowMsgBoxReq));
    }
}
