/*
 * Exposes a value-type request record to Lua through SLua. Lua can build one with the registered
 * constructor, fill it through the SetChange methods or the field properties, and read the fields
 * back. Every mutating callback follows the same order: take a copy of self from slot 1, read
 * arguments from slot 2 onward, apply the change to that copy, call setBack, then push the success
 * flag. Getters only read and push, so they skip setBack. SetChangeImageReq is the one callback
 * that chooses between two C# overloads at run time.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.DDataUpdateReq for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed. A struct: a method or setter writes the changed copy
/// back (setBack).
/// </summary>
public class Lua_BF_UI_DDataUpdateReq : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // new on a struct runs no field initializers here, so every field starts at its
            // default: 0, false, or null for the strings, arrays and sprite. Lua then receives a
            // boxed copy of that value.
            EVVONEX.UI.DDataUpdateReq o = new EVVONEX.UI.DDataUpdateReq();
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
    static public int SetChangeContentReq(IntPtr l)
    {
        try
        {
            // Casting the object from checkSelf to a struct unboxes a fresh copy. Edits below
            // change only this local copy until setBack stores it again.
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            // Slot 2 holds the first string argument and slot 3 the second. For example,
            // req:SetChangeContentReq("title", "Hello") gives a1 = "title" and a2 = "Hello".
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            self.SetChangeContentReq(a1, a2);
            // Without setBack the change made by SetChangeContentReq would be lost when this
            // callback returns, because the Lua side still holds the old copy.
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeAngleReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            float[] a2;
            // checkArray turns the Lua table at slot 3 into a new float array, so later edits to
            // that table in Lua do not reach the array passed here.
            checkArray(l, 3, out a2);
            self.SetChangeAngleReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeScaleReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            float[] a2;
            // Same shape as SetChangeAngleReq: an identifying string at slot 2 and a float array
            // built from the table at slot 3.
            checkArray(l, 3, out a2);
            self.SetChangeScaleReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeActiveReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            bool a2;
            // Slot 3 must convert to a C# bool, so a Lua boolean such as true is expected here
            // rather than a number.
            checkType(l, 3, out a2);
            self.SetChangeActiveReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangePropReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int[] a2;
            // The table at slot 3 is converted to an int array. Lua numbers with a fraction have
            // to become ints during this conversion.
            checkArray(l, 3, out a2);
            self.SetChangePropReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangePropActiveReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            // Unlike SetChangePropReq, this takes a single int at slot 3 rather than an array.
            checkType(l, 3, out a2);
            self.SetChangePropActiveReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeRawImage(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int[] a2;
            // Reads an int array from slot 3, in the same way as SetChangePropReq, before passing
            // it to the raw-image setter.
            checkArray(l, 3, out a2);
            self.SetChangeRawImage(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeElementType(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // The only argument is the int at slot 2. No string identifier comes first here,
            // unlike the other SetChange methods.
            self.SetChangeElementType(a1);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeButtonTextContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            // Both arguments are strings: slot 2 and slot 3.
            checkType(l, 3, out a2);
            self.SetChangeButtonTextContent(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeButtonTextByIDContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            // The int at slot 3 is passed on as is. This binding gives it no meaning.
            checkType(l, 3, out a2);
            self.SetChangeButtonTextByIDContent(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeButtonProp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            float[] a2;
            // Another string-plus-float-array setter. The table at slot 3 is copied into a new
            // float[] before the call.
            checkArray(l, 3, out a2);
            self.SetChangeButtonProp(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeContentByIDReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            // String at slot 2, int at slot 3, then setBack stores the edited copy.
            checkType(l, 3, out a2);
            self.SetChangeContentByIDReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeProgress(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            float a2;
            // The float at slot 3 is read from a Lua number. For example,
            // req:SetChangeProgress("bar", 0.75) gives a2 = 0.75.
            checkType(l, 3, out a2);
            self.SetChangeProgress(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeColor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            float[] a2;
            // The table at slot 3 becomes a float array. The binding does not check the array's
            // length.
            checkArray(l, 3, out a2);
            self.SetChangeColor(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangePointActiveReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int[] a2;
            // The int array for SetChangePointActiveReq is built from the table at slot 3, like
            // the other int-array setters.
            checkArray(l, 3, out a2);
            self.SetChangePointActiveReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeImageProgress(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            float a2;
            // Same argument shape as SetChangeProgress: string at slot 2, float at slot 3.
            checkType(l, 3, out a2);
            self.SetChangeImageProgress(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeBlinkStateReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            bool a2;
            // Slot 3 is read as a bool and passed to SetChangeBlinkStateReq, then the copy is
            // written back.
            checkType(l, 3, out a2);
            self.SetChangeBlinkStateReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeInlineTextWidthNumReq(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            // String at slot 2, int at slot 3, as in SetChangePropActiveReq.
            checkType(l, 3, out a2);
            self.SetChangeInlineTextWidthNumReq(a1, a2);
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChangeImageReq(IntPtr l)
    {
        try
        {
            // lua_gettop gives the number of values on the stack, self included. matchType
            // compares it against self plus the listed argument types.
            int argc = LuaDLL.lua_gettop(l);
            // This branch runs when slot 2 is a string and slot 3 holds a Sprite object. For
            // example, req:SetChangeImageReq("icon", someSprite) comes here.
            if (matchType(l, argc, 2, typeof(string), typeof(UnityEngine.Sprite)))
            {
                EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Sprite a2;
                checkType(l, 3, out a2);
                self.SetChangeImageReq(a1, a2);
                setBack(l, self);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(string), typeof(string)))
            {
                EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                self.SetChangeImageReq(a1, a2);
                setBack(l, self);
                pushValue(l, true);
                return 1;
            }
            // No branch matched, for example when slot 3 is a number. The callback then returns
            // false plus a message without throwing, matching the two values that error gives Lua.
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
    static public int get_opertateType(IntPtr l)
    {
        try
        {
            // A getter only reads from the unboxed copy, so there is nothing to write back.
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.opertateType);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_opertateType(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // The int from slot 2 replaces the field on the local copy. setBack on the next line
            // makes the change visible to Lua.
            self.opertateType = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_compID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the compID string, which is null on a freshly constructed request.
            pushValue(l, self.compID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_compID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            // Property setters put the new value at slot 2, because a setter call carries only
            // self and the value.
            self.compID = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_compContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Returns the stored compContent string after the success flag.
            pushValue(l, self.compContent);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_compContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            // As with every setter here, skipping setBack would make this assignment disappear
            // after the call.
            self.compContent = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_boolValue(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the stored bool after the flag, so Lua reads req.boolValue as a single value.
            pushValue(l, self.boolValue);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_boolValue(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            // Slot 2 must convert to a C# bool.
            self.boolValue = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_intValue(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // On a request made by the constructor this pushes 0.
            pushValue(l, self.intValue);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_intValue(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // The int from slot 2 replaces intValue on the copy, which setBack then stores.
            self.intValue = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_floatValue(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the float as a Lua number.
            pushValue(l, self.floatValue);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_floatValue(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            // A Lua number at slot 2 is narrowed to float when it is read.
            self.floatValue = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_fArray(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the array that fArray holds, which is null when the field was never set.
            pushValue(l, self.fArray);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_fArray(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            float[] v;
            // checkArray builds a new float[] from the table at slot 2. That array replaces the
            // old one rather than being merged into it.
            checkArray(l, 2, out v);
            self.fArray = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemIconProp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the int array that itemIconProp holds.
            pushValue(l, self.itemIconProp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemIconProp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            int[] v;
            checkArray(l, 2, out v);
            // The converted int array becomes itemIconProp on the copy, and setBack follows.
            self.itemIconProp = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemIconSelected(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the single int field itemIconSelected.
            pushValue(l, self.itemIconSelected);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemIconSelected(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // Slot 2 is read as an int and stored in itemIconSelected.
            self.itemIconSelected = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_rawImageProp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes rawImageProp, which is null until it is assigned.
            pushValue(l, self.rawImageProp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rawImageProp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            int[] v;
            checkArray(l, 2, out v);
            // The new int[] from slot 2 replaces rawImageProp.
            self.rawImageProp = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sprite(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            pushValue(l, true);
            // Pushes the Sprite reference that the field holds, or nil when none is set.
            pushValue(l, self.sprite);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sprite(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DDataUpdateReq self = (EVVONEX.UI.DDataUpdateReq)checkSelf(l);
            UnityEngine.Sprite v;
            checkType(l, 2, out v);
            // Slot 2 must hold a Sprite object or the read fails. The assignment stores a
            // reference to that object.
            self.sprite = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.UI.DDataUpdateReq");
        // Methods are added under their C# names, so Lua calls them as
        // req:SetChangeContentReq(...).
        addMember(l, SetChangeContentReq);
        addMember(l, SetChangeAngleReq);
        addMember(l, SetChangeScaleReq);
        addMember(l, SetChangeActiveReq);
        addMember(l, SetChangePropReq);
        addMember(l, SetChangePropActiveReq);
        addMember(l, SetChangeRawImage);
        addMember(l, SetChangeElementType);
        addMember(l, SetChangeButtonTextContent);
        addMember(l, SetChangeButtonTextByIDContent);
        addMember(l, SetChangeButtonProp);
        addMember(l, SetChangeContentByIDReq);
        addMember(l, SetChangeProgress);
        addMember(l, SetChangeColor);
        addMember(l, SetChangePointActiveReq);
        addMember(l, SetChangeImageProgress);
        addMember(l, SetChangeBlinkStateReq);
        addMember(l, SetChangeInlineTextWidthNumReq);
        // One entry covers both C# overloads, because the callback chooses between them itself.
        addMember(l, SetChangeImageReq);
        // Each field is registered with a getter and a setter, and true makes it an instance
        // member.
        addMember(l, "opertateType", get_opertateType, set_opertateType, true);
        addMember(l, "compID", get_compID, set_compID, true);
        addMember(l, "compContent", get_compContent, set_compContent, true);
        addMember(l, "boolValue", get_boolValue, set_boolValue, true);
        addMember(l, "intValue", get_intValue, set_intValue, true);
        addMember(l, "floatValue", get_floatValue, set_floatValue, true);
        addMember(l, "fArray", get_fArray, set_fArray, true);
        addMember(l, "itemIconProp", get_itemIconProp, set_itemIconProp, true);
        addMember(l, "itemIconSelected", get_itemIconSelected, set_itemIconSelected, true);
        addMember(l, "rawImageProp", get_rawImageProp, set_rawImageProp, true);
        addMember(l, "sprite", get_sprite, set_sprite, true);
        // Unlike the component bindings, this passes a constructor, so Lua can create new
        // requests. No base type is given.
        createTypeMetatable(l, constructor, typeof(EVVONEX.UI.DDataUpdateReq));
    }
}
