/*
 * Exposes an EVVONEX.UI.TextView to Lua scripts under the name "BF.UI.TextView", as static SLua
 * callbacks that reg installs into one type table. Each callback finds the target view in stack
 * slot 1, reads any arguments from slot 2 onward, calls the matching TextView member and pushes
 * the result back. Every exception raised while reading arguments or running the call is caught
 * and handed to error(l, e), so it is reported to Lua instead of unwinding through the native
 * interpreter. The binding keeps no state of its own, so every call goes straight to the view's
 * own state. reg must run before Lua can reach any of these members.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.TextView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_TextView : LuaObject
{
    /// <summary>
    /// Forwards a TextVO taken from slot 2 to TextView.Init; if reading self or the argument fails,
    /// Init is not called and the catch reports the failure.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            // Slot 1 holds the receiver, as with view:Init(vo) in Lua; the cast throws
            // InvalidCastException when that object is not a TextView, which the catch below turns
            // into a Lua error.
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            EVVONEX.UI.TextVO a1;
            checkType(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            // One return value: Init returns nothing, so only the flag goes back to Lua.
            return 1;
        }
        catch (Exception e)
        {
            // error(l, e) reports the exception to Lua, and its return value becomes the
            // callback's result count.
            return error(l, e);
        }
    }
    /// <summary>
    /// Takes no argument beyond the receiver and forwards straight to TextView.OnReuse.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReuse(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// Same shape as OnReuse, forwarding to TextView.OnRecycle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnRecycle(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// Forwards to TextView.AddDrawOutline with no arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddDrawOutline(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            self.AddDrawOutline();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards a text anchor taken from slot 2 to TextView.SetAlignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetAlignment(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.TextAnchor a1;
            // checkEnum rather than checkType, because TextAnchor is an enum and is read as an
            // enum value.
            checkEnum(l, 2, out a1);
            self.SetAlignment(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Chooses between the string and int overloads of TextView.SetText by testing the type of the
    /// argument in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetText(IntPtr l)
    {
        try
        {
            // argc counts every stack value, the receiver included, so view:SetText("Hi") gives
            // argc 2, matches the string test and calls SetText(string).
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 2, typeof(string)))
            {
                EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                self.SetText(a1);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(int)))
            {
                EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
                int a1;
                checkType(l, 2, out a1);
                self.SetText(a1);
                pushValue(l, true);
                return 1;
            }
            // With neither overload matched, the callback pushes false and a message and returns
            // 2, so Lua gets false plus the text back rather than a raised error.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards a Color from slot 2 to TextView.SetTextColor, a separate call from SetColor below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetTextColor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.Color a1;
            checkType(l, 2, out a1);
            self.SetTextColor(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Returns two values to Lua, the flag then the float from GetTextPreferHeigth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetTextPreferHeigth(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            float ret = self.GetTextPreferHeigth();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Same two-value result as the height callback, with the float from GetTextPreferWidth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetTextPreferWidth(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            float ret = self.GetTextPreferWidth();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes the flag and the int count from GetTextLineCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetTextLineCount(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            int ret = self.GetTextLineCount();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards a Vector2 from slot 2 to TextView.Set2DPos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set2DPos(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            self.Set2DPos(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes the flag and the GameObject that TextView.GetGameObject returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetGameObject(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// <summary>
    /// Forwards a Vector2 from slot 2 to TextView.SetSizeDelta.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSizeDelta(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// Forwards a Color from slot 2 to TextView.SetColor, not to SetTextColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetColor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.Color a1;
            checkType(l, 2, out a1);
            self.SetColor(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Passes the string from slot 2 unchanged to TextView.SetColorByString; turning it into a
    /// colour is left to that method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetColorByString(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            self.SetColorByString(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to TextView.Show, which is a distinct member from ShowView.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Show(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            self.Show();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to TextView.Hide, which is a distinct member from HideView.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Hide(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            self.Hide();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to TextView.ShowView.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ShowView(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            self.ShowView();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to TextView.HideView.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HideView(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// Pushes the flag and the Vector2 from TextView.GetSize.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSize(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// <summary>
    /// Pushes the flag and the int from TextView.GetFontSize.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetFontSize(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            int ret = self.GetFontSize();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes the flag and the string from TextView.GetTextContent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetTextContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            string ret = self.GetTextContent();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads an int from slot 2 and slot 3 as a plain object, then forwards both to
    /// TextView.OnFingerPress.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnFingerPress(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            object a2;
            // The object target type lets slot 3 carry whatever Lua value the handler expects,
            // with no narrower type check here.
            checkType(l, 3, out a2);
            self.OnFingerPress(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Same two-argument shape as OnFingerPress, forwarding to TextView.OnFingerRelease.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnFingerRelease(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            object a2;
            checkType(l, 3, out a2);
            self.OnFingerRelease(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards an int from slot 2 to TextView.SetCharNumInLine.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetCharNumInLine(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            self.SetCharNumInLine(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwards to TextView.OnDestroy; the binding holds no reference of its own to release
    /// afterwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnDestroy(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            self.OnDestroy();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for the bvo member registered in reg, which pushes the flag and then the current
    /// value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// Setter for bvo, which reads the new TextVO from slot 2 and assigns it directly to the view.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            EVVONEX.UI.TextVO v;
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
    /// Getter for the Text component held in textComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_textComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.textComp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for textComp, which reads a UnityEngine.UI.Text from slot 2 and assigns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_textComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.UI.Text v;
            checkType(l, 2, out v);
            self.textComp = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for the outlineGO GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_outlineGO(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.outlineGO);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for outlineGO, which reads a GameObject from slot 2 and assigns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_outlineGO(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.outlineGO = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter for outlineTextComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_outlineTextComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.outlineTextComp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter for outlineTextComp, which reads a UnityEngine.UI.Text from slot 2 and assigns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_outlineTextComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
            UnityEngine.UI.Text v;
            checkType(l, 2, out v);
            self.outlineTextComp = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter only; reg passes no setter for ViewID, so Lua can read it but has no callback to
    /// change it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ViewID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.TextView self = (EVVONEX.UI.TextView)checkSelf(l);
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
    /// Builds the Lua type table for TextView; the addMember calls act on the table getTypeTable
    /// opens, so they must stay between it and createTypeMetatable.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.TextView");
        // Methods are registered without an explicit name string and take the callback's own name,
        // so renaming a callback renames the Lua method.
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, AddDrawOutline);
        addMember(l, SetAlignment);
        addMember(l, SetText);
        addMember(l, SetTextColor);
        addMember(l, GetTextPreferHeigth);
        addMember(l, GetTextPreferWidth);
        addMember(l, GetTextLineCount);
        addMember(l, Set2DPos);
        addMember(l, GetGameObject);
        addMember(l, SetSizeDelta);
        addMember(l, SetColor);
        addMember(l, SetColorByString);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        addMember(l, GetSize);
        addMember(l, GetFontSize);
        addMember(l, GetTextContent);
        addMember(l, OnFingerPress);
        addMember(l, OnFingerRelease);
        addMember(l, SetCharNumInLine);
        addMember(l, OnDestroy);
        // Each field is registered under an explicit name with its getter and setter pair.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "textComp", get_textComp, set_textComp, true);
        addMember(l, "outlineGO", get_outlineGO, set_outlineGO, true);
        addMember(l, "outlineTextComp", get_outlineTextComp, set_outlineTextComp, true);
        // null in the setter slot is what makes ViewID read-only from Lua.
        addMember(l, "ViewID", get_ViewID, null, true);
        // Finishes the table; null passes no constructor, and EVVONEX.UI.UIComponent is given as
        // the base type.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.TextView), typeof(EVVONEX.UI.UIComponent));
    }
}
