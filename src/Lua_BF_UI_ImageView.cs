/*
 * Exposes an image view's methods and four of its properties to Lua, in the same callback shape
 * used for the queue view: the view comes from stack slot 1 via checkSelf, arguments are converted
 * from slot 2 onward, the call is forwarded unchanged, and the return value counts the values left
 * for Lua. Setters take their new value from slot 2 and assign it directly, and getters hand back
 * the flag followed by the value. Exceptions in any callback are caught and passed to error. reg
 * registers everything under the Lua type name and ties the table to the UIComponent binding.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.ImageView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_ImageView : LuaObject
{
    /// <summary>
    /// Lets native Lua code call this static method through a LuaCSFunction pointer, which
    /// ahead-of-time compiled runtimes require; every callback below carries it too.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            // checkSelf reads slot 1, the receiver of a colon call; a wrong object type makes the
            // explicit cast throw, and that lands in the catch.
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            EVVONEX.UI.ImageVO a1;
            // Slot 2 holds the value object because the view itself occupies slot 1.
            checkType(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // error's return value is used as the result count, so the exception becomes a
            // Lua-side failure rather than crossing into native code.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReuse(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            // No arguments are read past slot 1, so anything extra from Lua is ignored.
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
    static public int SetPercentSize(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            float a1;
            // The float from slot 2 goes through without a range check here, so values below 0 or
            // above 1 reach the view as given.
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLocalPercent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            self.SetLocalPercent(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLocalPercent180(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            // Same single-float shape as SetLocalPercent; this binding adds no conversion or limit
            // of its own.
            self.SetLocalPercent180(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set2DPos(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetOffset(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            self.SetOffset(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            // One float from slot 2, forwarded as is; zero and negative values are not filtered
            // here.
            float a1;
            checkType(l, 2, out a1);
            self.SetSpeed(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLerpFrontColor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            UnityEngine.Color a1;
            checkType(l, 2, out a1);
            UnityEngine.Color a2;
            checkType(l, 3, out a2);
            UnityEngine.Color a3;
            checkType(l, 4, out a3);
            // Three Colors are read positionally from slots 2, 3 and 4 and passed in that order,
            // so swapping them in Lua swaps them in the call.
            self.SetLerpFrontColor(a1, a2, a3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLerpBackColor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            UnityEngine.Color a1;
            checkType(l, 2, out a1);
            // Unlike the front-colour setter, this one takes a single Color from slot 2.
            self.SetLerpBackColor(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetAngle(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
    static public int SetColor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetColorByString(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // The string from slot 2 is handed over unparsed; turning it into a colour is left to
            // the view.
            self.SetColorByString(a1);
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            // Show, Hide, ShowView and HideView take no arguments and add no state checks of their
            // own, so repeated calls all reach the view.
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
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
    static public int SetSizeDelta(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            UnityEngine.Vector2 a1;
            // The Vector2 size from slot 2 is forwarded unchanged; this binding does not limit its
            // components.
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
    static public int GetGameObject(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            UnityEngine.GameObject ret = self.GetGameObject();
            pushValue(l, true);
            pushValue(l, ret);
            // Returns 2: the flag, then the GameObject the view reports.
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            // The Rect is a struct, so the value pushed to Lua is a copy taken at the time of the
            // call.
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
    static public int GetPosition(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            // A Vector3 comes back, unlike Set2DPos, which takes a Vector2.
            UnityEngine.Vector3 ret = self.GetPosition();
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
    static public int get_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            pushValue(l, true);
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            EVVONEX.UI.ImageVO v;
            checkType(l, 2, out v);
            // Assigns the value object from slot 2 directly to the view's property; nothing else
            // on the view is refreshed here.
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
    static public int get_imageComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.imageComp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_imageComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            UnityEngine.UI.Image v;
            checkType(l, 2, out v);
            // Replaces the view's Image reference with whatever Lua passes at slot 2.
            self.imageComp = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_imageMat(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.imageMat);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_imageMat(IntPtr l)
    {
        try
        {
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            UnityEngine.Material v;
            checkType(l, 2, out v);
            // Replaces the view's Material reference with the Lua value from slot 2 in the same
            // way.
            self.imageMat = v;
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
            EVVONEX.UI.ImageView self = (EVVONEX.UI.ImageView)checkSelf(l);
            pushValue(l, true);
            // Two values reach Lua: the flag, then the view's ID.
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
        // The table opened here receives every following addMember call, and createTypeMetatable
        // must come last to finish it.
        getTypeTable(l, "BF.UI.ImageView");
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, SetPercentSize);
        addMember(l, SetLocalPercent);
        addMember(l, SetLocalPercent180);
        addMember(l, Set2DPos);
        addMember(l, SetOffset);
        addMember(l, SetSpeed);
        addMember(l, SetLerpFrontColor);
        addMember(l, SetLerpBackColor);
        addMember(l, SetAngle);
        addMember(l, SetColor);
        addMember(l, SetColorByString);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        addMember(l, SetSizeDelta);
        addMember(l, GetGameObject);
        addMember(l, GetRect);
        addMember(l, GetPosition);
        // Each property is given a getter, a setter and true for an instance member; three of the
        // four are writable from Lua.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "imageComp", get_imageComp, set_imageComp, true);
        addMember(l, "imageMat", get_imageMat, set_imageMat, true);
        // No setter is passed, so ViewID can be read but not assigned from Lua.
        addMember(l, "ViewID", get_ViewID, null, true);
        // Links the table to the UIComponent binding as the base type, so members registered there
        // are not repeated here.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.ImageView), typeof(EVVONEX.UI.UIComponent));
    }
}
