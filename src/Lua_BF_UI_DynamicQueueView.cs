/*
 * Exposes a queue view's methods and two of its properties to Lua as static callbacks that SLua
 * calls through native function pointers. Each callback takes the target view from Lua stack slot
 * 1 with checkSelf, converts any further arguments from slot 2 onward, forwards the call unchanged
 * to the C# view, and returns the count of values it left on the Lua stack. Exceptions from
 * argument conversion, the cast or the view itself are caught in each callback and handed to
 * error. reg builds the Lua type table that maps names to these callbacks and links it to the
 * UIComponent binding as its base.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.DynamicQueueView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_DynamicQueueView : LuaObject
{
    /// <summary>
    /// Marks a static method as callable from native code through a LuaCSFunction pointer, which
    /// ahead-of-time compiled runtimes need for calls coming back from Lua; every callback here
    /// carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        // The body sits inside try so that an exception from reading arguments or from the view is
        // handled here rather than unwinding into the native Lua code that made the call.
        try
        {
            // checkSelf reads slot 1, the receiver of a colon call such as view:Init(vo); if that
            // object is not this view type, the explicit cast throws InvalidCastException and the
            // catch below reports it.
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            EVVONEX.UI.DynamicQueueVO a1;
            // The value object comes from slot 2 because slot 1 is taken by the view.
            checkType(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            // Init has no result, so the success flag is the only value handed back to Lua.
            return 1;
        }
        catch (Exception e)
        {
            // The return value of error becomes this callback's result count, so Lua receives a
            // failure report instead of a CLR exception crossing the native boundary.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnReuse(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            // Nothing past slot 1 is read, so extra arguments passed from Lua are ignored rather
            // than rejected.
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            // This binding does no pairing check against OnReuse, so Lua can call either one in
            // any order and any number of times.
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
    static public int FindTriggerInListOrQueueWithSameID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            EVVONEX.Core.ViewTrigger ret = self.FindTriggerInListOrQueueWithSameID(a1);
            pushValue(l, true);
            pushValue(l, ret);
            // Returns 2: the flag, then whatever trigger the view found for the ID string taken
            // from slot 2.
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            // UnityEngine.Rect is a struct, so the view's rectangle arrives here as a copy before
            // pushValue converts it for Lua.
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
    static public int AttachIndexToTop(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            self.AttachIndexToTop(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set2DOffsetPos(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            UnityEngine.Vector2 a1;
            checkType(l, 2, out a1);
            self.Set2DOffsetPos(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitDynamicContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            System.Action<int, string> a2;
            // Slot 3 must hold a Lua function; checkDelegate wraps it as an Action<int, string> so
            // the view can later call back into Lua with an int and a string, after the int from
            // slot 2.
            LuaDelegation.checkDelegate(l, 3, out a2);
            self.InitDynamicContent(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeElementGuideState(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            bool a1;
            checkType(l, 2, out a1);
            self.ChangeElementGuideState(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetViewTrigger(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            EVVONEX.Core.ViewTrigger a1;
            checkType(l, 2, out a1);
            self.SetViewTrigger(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSliderToBottomCallback(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            System.Action a1;
            // The Lua function at slot 2 becomes a parameterless Action that the view keeps and
            // calls at its own time.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetSliderToBottomCallback(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int IsOnBottom(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            bool ret = self.IsOnBottom();
            pushValue(l, true);
            pushValue(l, ret);
            // Two values come back: the flag, then the bool the view reports.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetToBottomDis(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            float ret = self.GetToBottomDis();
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
    static public int EnqueueData(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            EVVONEX.UI.DDataUpdateReq[] a2;
            // checkArray turns the Lua table at slot 3 into a DDataUpdateReq array; the int must
            // come first, at slot 2.
            checkArray(l, 3, out a2);
            self.EnqueueData(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InsertData(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            EVVONEX.UI.DDataUpdateReq[] a3;
            // Three positional arguments: ints at slots 2 and 3, then the request table at slot 4,
            // so a Lua call reads view:InsertData(x, y, reqs).
            checkArray(l, 4, out a3);
            self.InsertData(a1, a2, a3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeContent(IntPtr l)
    {
        try
        {
            // argc is the stack height including the view, so view:ChangeContent(2, reqs) gives
            // argc 3.
            int argc = LuaDLL.lua_gettop(l);
            // The array form is tested first: the arguments from slot 2 must match an int followed
            // by a DDataUpdateReq array, and only if they don't is the single-request form tried.
            if (matchType(l, argc, 2, typeof(int), typeof(EVVONEX.UI.DDataUpdateReq[])))
            {
                // The view is read only after a signature matched, so a call with unmatched
                // argument types never touches it.
                EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
                int a1;
                checkType(l, 2, out a1);
                EVVONEX.UI.DDataUpdateReq[] a2;
                checkArray(l, 3, out a2);
                self.ChangeContent(a1, a2);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(int), typeof(EVVONEX.UI.DDataUpdateReq)))
            {
                EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
                int a1;
                checkType(l, 2, out a1);
                EVVONEX.UI.DDataUpdateReq a2;
                checkType(l, 3, out a2);
                self.ChangeContent(a1, a2);
                pushValue(l, true);
                return 1;
            }
            // When neither signature fits, this callback reports the failure itself by pushing
            // false and a message and returning 2, without throwing into the catch.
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
    static public int RemoveContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            self.RemoveContent(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int clear(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            // Lua calls this under its lower-case name, the same as the C# method it forwards to.
            self.clear();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLastestToBottom(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            self.SetLastestToBottom();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StartMoveContent(IntPtr l)
    {
        try
        {
            // StartMoveContent, MoveContent and EndMoveContent each forward one Vector2 from slot
            // 2 unchanged; this binding enforces no order among the three, so any start-move-end
            // sequence is up to the view.
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FindSubComp(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            // Takes a string at slot 2 and an int at slot 3, in that order, and returns the found
            // component as the second value.
            EVVONEX.UI.UICompInstance ret = self.FindSubComp(a1, a2);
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
    static public int Show(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            // Only forwards the call; the Lua-side reference to this view is left as it was.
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
    static public int get_bvo(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            pushValue(l, true);
            // The property value follows the flag, making two results as with the method getters.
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
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            EVVONEX.UI.DynamicQueueVO v;
            // The new value comes from slot 2, since slot 1 is the view, and is assigned straight
            // to the view's property.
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ViewID(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicQueueView self = (EVVONEX.UI.DynamicQueueView)checkSelf(l);
            pushValue(l, true);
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
        // getTypeTable opens the table that every later addMember fills, and createTypeMetatable
        // closes the sequence, so new members have to be registered between them.
        getTypeTable(l, "BF.UI.DynamicQueueView");
        // Each method is registered under its C# method name, which is the name Lua scripts use to
        // call it.
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, FindTriggerInListOrQueueWithSameID);
        addMember(l, GetRect);
        addMember(l, AttachIndexToTop);
        addMember(l, Set2DOffsetPos);
        addMember(l, InitDynamicContent);
        addMember(l, ChangeElementGuideState);
        addMember(l, SetViewTrigger);
        addMember(l, SetSliderToBottomCallback);
        addMember(l, IsOnBottom);
        addMember(l, GetToBottomDis);
        addMember(l, EnqueueData);
        addMember(l, InsertData);
        addMember(l, ChangeContent);
        addMember(l, RemoveContent);
        addMember(l, clear);
        addMember(l, SetLastestToBottom);
        addMember(l, StartMoveContent);
        addMember(l, MoveContent);
        addMember(l, EndMoveContent);
        addMember(l, FindSubComp);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        addMember(l, Destroy);
        // A property is registered with its Lua name, a getter, a setter and true marking it as an
        // instance member.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        // Passing null as the setter leaves ViewID read-only from Lua.
        addMember(l, "ViewID", get_ViewID, null, true);
        // Names the wrapped C# type and UIComponent as its base, so this binding is linked to the
        // base binding rather than repeating its members.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.DynamicQueueView), typeof(EVVONEX.UI.UIComponent));
    }
}
