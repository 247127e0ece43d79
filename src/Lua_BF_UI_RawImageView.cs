/*
 * Exposes RawImageView to Lua as BF.UI.RawImageView: lifecycle, visibility, sizing, image, angle,
 * rendering and pointer-event calls, plus the bvo field and a read-only ViewID. Every callback
 * takes the view from stack slot 1 and at most one argument from slot 2, calls the managed member,
 * and returns the success flag followed by any result. SetImage is the one callback that chooses
 * between two managed overloads by inspecting the argument's type at run time. No constructor is
 * registered, and UIComponent is given as the base type.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.RawImageView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_RawImageView : LuaObject
{
    /// <summary>
    /// Reads a RawImageVO from slot 2 and passes it to Init; slot 1 is the view.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            EVVONEX.UI.RawImageVO a1;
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    /// The angle arrives as a Lua number converted to float and is passed through with no range
    /// check in this binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetAngle(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            self.SetAngle(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetImage(IntPtr l)
    {
        try
        {
            // lua_gettop gives the total count of stack values, self included, so a call like
            // view:SetImage(tex) yields argc 2. matchType receives this count together with
            // position 2, the slot it inspects.
            int argc = LuaDLL.lua_gettop(l);
            // RenderTexture is tested first, so a value that passes this check takes this branch
            // and the Texture2D test is never reached.
            if (matchType(l, argc, 2, typeof(UnityEngine.RenderTexture)))
            {
                EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
                UnityEngine.RenderTexture a1;
                checkType(l, 2, out a1);
                self.SetImage(a1);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(UnityEngine.Texture2D)))
            {
                EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
                UnityEngine.Texture2D a1;
                checkType(l, 2, out a1);
                self.SetImage(a1);
                pushValue(l, true);
                return 1;
            }
            // Neither type matched, for example when a string is passed. Instead of throwing, the
            // callback returns false and a message as two results, so the caller sees the failure
            // as values.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    /// Passes the Vector2 from slot 2 to the managed SetSizeDelta; GetSizeDelta below is the
    /// matching read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSizeDelta(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    /// Pushes the flag, then the Vector2 from GetSizeDelta, giving Lua two results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSizeDelta(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            UnityEngine.Vector2 ret = self.GetSizeDelta();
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
    /// checkArray reads slot 2 into an int array, which SetRawImageProp receives as is; nothing
    /// here checks its length or contents.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetRawImageProp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            int[] a1;
            checkArray(l, 2, out a1);
            self.SetRawImageProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Forwarded with no arguments, and only the flag comes back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int EndRawImageRender(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            self.EndRawImageRender();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// This getter and the next two each push the flag and then one returned object or struct, so
    /// Lua receives two results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetGameObject(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    static public int GetRectTransform(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            UnityEngine.RectTransform ret = self.GetRectTransform();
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
    static public int GetRect(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    /// <summary>
    /// OnPressDown, OnMove and OnReleaseUp take no arguments from Lua and only forward the call to
    /// the view.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnPressDown(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            self.OnPressDown();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnMove(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            self.OnMove();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReleaseUp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            self.OnReleaseUp();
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
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    /// Stores the RawImageVO from slot 2 directly in bvo without calling Init.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
            EVVONEX.UI.RawImageVO v;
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
    /// ViewID has only a getter, because reg passes null as its setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ViewID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.RawImageView self = (EVVONEX.UI.RawImageView)checkSelf(l);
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
    /// Registers nineteen methods, then the bvo and ViewID properties, all as instance members. Lua
    /// scripts address the type by this table name, not by the C# namespace.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.RawImageView");
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, SetAngle);
        // SetImage is registered once, because the overload choice happens inside the callback
        // rather than in the table.
        addMember(l, SetImage);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        addMember(l, SetSizeDelta);
        addMember(l, GetSizeDelta);
        addMember(l, SetRawImageProp);
        addMember(l, EndRawImageRender);
        addMember(l, GetGameObject);
        addMember(l, GetRectTransform);
        addMember(l, GetRect);
        addMember(l, OnPressDown);
        addMember(l, OnMove);
        addMember(l, OnReleaseUp);
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "ViewID", get_ViewID, null, true);
        // Null constructor: Lua cannot create a RawImageView through this binding. UIComponent is
        // the parent type.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.RawImageView), typeof(EVVONEX.UI.UIComponent));
    }
}
