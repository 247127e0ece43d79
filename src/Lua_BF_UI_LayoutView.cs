/*
 * Exposes EVVONEX.UI.LayoutView to Lua as BF.UI.LayoutView, through static callbacks that reg
 * installs in one pass. Each callback takes the view from slot 1, converts arguments from slot 2
 * onward and calls the view. It then pushes the success flag and any result. Plain values go
 * through checkType, the content array through checkArray, and Lua functions through
 * LuaDelegation.checkDelegate, which turns them into C# delegates. The tvo property is readable
 * and writable from Lua, while ViewID has only a getter.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.LayoutView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_LayoutView : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            // The receiver in slot 1 must be a LayoutView, or the cast throws inside the try.
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            EVVONEX.UI.LayoutVO a1;
            // Slot 2 must convert to a LayoutVO, the same type as the tvo property.
            checkType(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // error turns the caught exception into the Lua-side failure result and returns the
            // count of values it pushed.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddDrawOutline(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // No arguments are read beyond the receiver, so extra Lua values are ignored.
            self.AddDrawOutline();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetGameObject(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // The GameObject is pushed after the success flag, giving Lua two results.
            UnityEngine.GameObject ret = self.GetGameObject();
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
    static public int SetSizeDelta(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            UnityEngine.Vector2 a1;
            // Slot 2 must convert to a UnityEngine.Vector2.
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Show(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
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
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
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
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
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
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            self.HideView();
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
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // Only the receiver is read, and only the success flag is reported back.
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
    static public int GetSize(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // The Vector2 result is pushed as the second value after the flag.
            UnityEngine.Vector2 ret = self.GetSize();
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
    static public int InitContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            string a1;
            // The three arguments sit in slots 2, 3 and 4 in call order. For view:InitContent("a",
            // 3, f), a1 is "a", a2 is 3 and a3 wraps f.
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            System.Action<string> a3;
            // The Lua function in slot 4 becomes an Action<string> that the view can invoke later.
            LuaDelegation.checkDelegate(l, 4, out a3);
            self.InitContent(a1, a2, a3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitChild(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            // Same first two slots as InitContent (string, then int), but no callback argument.
            self.InitChild(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetCallBack(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            System.Action<string> a1;
            // The Lua function in slot 2 is wrapped as an Action<string>, the same delegate type
            // InitContent takes in slot 4.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetCallBack(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitContentVO(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            EVVONEX.UI.DListDataContentVO[] a1;
            // checkArray builds a DListDataContentVO[] from the Lua value in slot 2. If that
            // conversion throws, InitContentVO is never called.
            checkArray(l, 2, out a1);
            self.InitContentVO(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetPos(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            UnityEngine.Vector3 a1;
            // SetPos takes a Vector3, while SetSizeDelta takes a Vector2.
            checkType(l, 2, out a1);
            self.SetPos(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetComps(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // The whole UICompInstance array is pushed as one value after the flag.
            EVVONEX.UI.UICompInstance[] ret = self.GetComps();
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
    static public int AddMask(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // No arguments beyond the receiver are read.
            self.AddMask();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetRect(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            // The Rect result is pushed as the second value after the flag.
            UnityEngine.Rect ret = self.GetRect();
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
    static public int RegistButtonTrigger(IntPtr l)
    {
        try
        {
            // Seven arguments follow the receiver, so argument n sits in slot n + 1. For
            // view:RegistButtonTrigger(c, 1, "k", 2, f1, f2, f3), c is read from slot 2 and f3
            // from slot 8.
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            EVVONEX.UI.UICompInstance a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            string a3;
            checkType(l, 4, out a3);
            int a4;
            checkType(l, 5, out a4);
            System.Action<string, UnityEngine.Vector2> a5;
            // The three functions in slots 6, 7 and 8 are each wrapped as their own Action<string,
            // Vector2>. Passing them in a different order changes which delegate the view receives
            // in each position.
            LuaDelegation.checkDelegate(l, 6, out a5);
            System.Action<string, UnityEngine.Vector2> a6;
            LuaDelegation.checkDelegate(l, 7, out a6);
            System.Action<string, UnityEngine.Vector2> a7;
            LuaDelegation.checkDelegate(l, 8, out a7);
            self.RegistButtonTrigger(a1, a2, a3, a4, a5, a6, a7);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_tvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            pushValue(l, true);
            // The tvo value is pushed after the success flag, so Lua gets two results.
            pushValue(l, self.tvo);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_tvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            EVVONEX.UI.LayoutVO v;
            checkType(l, 2, out v);
            // Plain assignment from slot 2, separate from Init even though both take a LayoutVO.
            self.tvo = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ViewID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.LayoutView self = (EVVONEX.UI.LayoutView)checkSelf(l);
            pushValue(l, true);
            // ViewID has only this getter; reg registers no setter for it.
            pushValue(l, self.ViewID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // The Lua-side name is BF.UI.LayoutView, while the C# type is EVVONEX.UI.LayoutView.
        getTypeTable(l, "BF.UI.LayoutView");
        addMember(l, Init);
        addMember(l, AddDrawOutline);
        addMember(l, GetGameObject);
        addMember(l, SetSizeDelta);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        addMember(l, Destroy);
        addMember(l, GetSize);
        addMember(l, InitContent);
        addMember(l, InitChild);
        addMember(l, SetCallBack);
        addMember(l, InitContentVO);
        addMember(l, SetPos);
        addMember(l, GetComps);
        addMember(l, AddMask);
        addMember(l, GetRect);
        addMember(l, RegistButtonTrigger);
        addMember(l, "tvo", get_tvo, set_tvo, true);
        // A null setter leaves ViewID with no write path from Lua, so only reading it is possible.
        addMember(l, "ViewID", get_ViewID, null, true);
        // UIComponent is given as the base type so that Lua lookups on a LayoutView can fall back
        // to inherited bindings.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.LayoutView), typeof(EVVONEX.UI.UIComponent));
    }
}
