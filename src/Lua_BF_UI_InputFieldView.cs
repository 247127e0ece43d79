/*
 * Exposes EVVONEX.UI.InputFieldView to Lua under the name BF.UI.InputFieldView, as static
 * callbacks that reg installs into that type's table. Each callback takes the target view from
 * stack slot 1 with checkSelf and converts any arguments from slot 2 onward. It then forwards the
 * call to the view and pushes the success flag plus any result. The four properties bvo,
 * inputFieldCom, rectTransform and isLock are split into get_ and set_ callbacks, which reg pairs
 * by name. Every callback catches exceptions and hands them to error, whose return value becomes
 * the callback's result count.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.InputFieldView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_InputFieldView : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback marks the static method so native Lua code can call it under
    /// ahead-of-time compilation. There, a managed method needs this attribute to become a native
    /// function pointer. Every callback below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        // The try block covers both argument conversion and the call into the view. A wrong
        // argument type from Lua and an exception thrown by the view therefore take the same error
        // path, instead of escaping into the Lua runtime.
        try
        {
            // Slot 1 holds the receiver, which is where a Lua colon call such as view:Init(vo)
            // puts it. The cast throws inside the try if the object there is of another type.
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            EVVONEX.UI.InputFieldVO a1;
            // Slot 2 is the first real argument. checkType converts it to an InputFieldVO or
            // throws, so Init is never reached with an argument of the wrong type.
            checkType(l, 2, out a1);
            self.Init(a1);
            // Init returns nothing, so only the success flag goes on the stack, and the 1 returned
            // tells Lua how many values to take.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // error turns the caught exception into the failure result for the Lua caller. It
            // returns the number of values it pushed, which this callback hands back unchanged as
            // its own count.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReuse(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            // No argument beyond the receiver is read, so any extra values passed from Lua are
            // ignored.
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
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            // Same shape as OnReuse: only the receiver in slot 1 is read.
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
    static public int SetAsPassword(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            bool a1;
            // Slot 2 is read as a bool and passed straight to SetAsPassword.
            checkType(l, 2, out a1);
            self.SetAsPassword(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMaxLength(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            int a1;
            // The int goes to SetMaxLength as read. This callback checks no range, so zero or
            // negative values reach the view unchanged.
            checkType(l, 2, out a1);
            self.SetMaxLength(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetTextComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            EVVONEX.UI.TextView a1;
            // The argument must convert to EVVONEX.UI.TextView; a UnityEngine Text object from
            // GetInputText is a different type.
            checkType(l, 2, out a1);
            self.SetTextComp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetOnKeyPress(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            System.Func<string, string> a1;
            // checkDelegate wraps the Lua function in slot 2 as a Func<string, string>. When the
            // view calls it, a string goes into Lua and the function's return value comes back as
            // a string.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetOnKeyPress(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetInputActive(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            bool a1;
            checkType(l, 2, out a1);
            // Same bool handling as SetAsPassword: slot 2 is converted, then forwarded unchanged.
            self.SetInputActive(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetInputText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            // GetInputText returns the UnityEngine.UI.Text component itself; GetInputTextContent
            // below returns a string instead.
            UnityEngine.UI.Text ret = self.GetInputText();
            pushValue(l, true);
            pushValue(l, ret);
            // Two values are reported because the result sits after the success flag, so from Lua
            // the call yields true and then the Text object.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetInputTextContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            // Same two-value layout as GetInputText, with a string as the second value.
            string ret = self.GetInputTextContent();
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
    static public int SetText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // The string read from slot 2 is passed to SetText as is.
            self.SetText(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ClearText(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            // Takes no argument beyond the receiver; only the success flag is returned.
            self.ClearText();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetCompleteCallBack(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            System.Action<string> a1;
            // This callback takes a System.Action<string>, while SetOnValueChagne and SetOnEndEdit
            // take UnityAction<string>. Each wraps the Lua function as its own delegate type.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetCompleteCallBack(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLineType(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            UnityEngine.UI.InputField.LineType a1;
            // checkEnum, not checkType, reads slot 2 because the parameter is the enum
            // InputField.LineType.
            checkEnum(l, 2, out a1);
            self.SetLineType(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetOnValueChagne(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            UnityEngine.Events.UnityAction<string> a1;
            // The Lua function is wrapped as a UnityAction<string>, the delegate type the view's
            // method takes.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetOnValueChagne(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetOnEndEdit(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            UnityEngine.Events.UnityAction<string> a1;
            // Same delegate conversion as SetOnValueChagne, passed to SetOnEndEdit instead.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetOnEndEdit(a1);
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
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            // Show, Hide, ShowView and HideView are four separate view methods, each called with
            // no arguments beyond the receiver.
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
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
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
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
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
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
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
    static public int get_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            pushValue(l, true);
            // Getters use the same layout as methods that return a value: the flag first, then the
            // property value, for a count of 2.
            pushValue(l, self.bvo);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            EVVONEX.UI.InputFieldVO v;
            // For a setter the object is in slot 1 and the new value in slot 2, the same layout as
            // a one-argument method call.
            checkType(l, 2, out v);
            // This is a plain field or property assignment and does not go through Init, even
            // though Init also takes an InputFieldVO.
            self.bvo = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_inputFieldCom(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.inputFieldCom);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_inputFieldCom(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            UnityEngine.UI.InputField v;
            checkType(l, 2, out v);
            // The value must convert to UnityEngine.UI.InputField before it replaces the view's
            // inputFieldCom.
            self.inputFieldCom = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_rectTransform(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.rectTransform);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rectTransform(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            UnityEngine.RectTransform v;
            checkType(l, 2, out v);
            // The new RectTransform from slot 2 is assigned to the view as is.
            self.rectTransform = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isLock(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isLock);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isLock(IntPtr l)
    {
        try
        {
            EVVONEX.UI.InputFieldView self = (EVVONEX.UI.InputFieldView)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            // isLock is set directly from the bool in slot 2, with no method call on the view.
            self.isLock = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Order matters here. getTypeTable opens the table for the Lua name, each addMember adds to
    /// that table, and createTypeMetatable comes last. New members must be added between the first
    /// and last calls.
    /// </summary>
    static public void reg(IntPtr l)
    {
        // Lua scripts use the name BF.UI.InputFieldView, while the wrapped C# type is
        // EVVONEX.UI.InputFieldView.
        getTypeTable(l, "BF.UI.InputFieldView");
        // The single-function form of addMember registers each callback under its C# method name,
        // so renaming a callback changes its name in Lua.
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, SetAsPassword);
        addMember(l, SetMaxLength);
        addMember(l, SetTextComp);
        addMember(l, SetOnKeyPress);
        addMember(l, SetInputActive);
        addMember(l, GetInputText);
        addMember(l, GetInputTextContent);
        addMember(l, SetText);
        addMember(l, ClearText);
        addMember(l, SetCompleteCallBack);
        addMember(l, SetLineType);
        addMember(l, SetOnValueChagne);
        addMember(l, SetOnEndEdit);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        // The named form pairs a getter and a setter as one property. The final true registers it
        // as an instance member, so Lua reaches it through an object rather than the type.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "inputFieldCom", get_inputFieldCom, set_inputFieldCom, true);
        addMember(l, "rectTransform", get_rectTransform, set_rectTransform, true);
        addMember(l, "isLock", get_isLock, set_isLock, true);
        // Passing UIComponent as the base type lets the metatable chain to that type's bindings,
        // so Lua can reach inherited members through this object.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.InputFieldView), typeof(EVVONEX.UI.UIComponent));
    }
}
