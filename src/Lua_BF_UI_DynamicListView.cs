/*
 * Exposes a dynamic list view component to Lua through SLua. Each callback takes the view from
 * slot 1, converts arguments from slot 2 onward (including Lua functions turned into C# delegates
 * and Lua tables turned into arrays of request records), calls the view and pushes results.
 * Content is supplied as arrays of DDataUpdateReq values through AddDynamicContent and
 * ChangeDynamicContent. ClearData picks its overload from how many arguments it receives. The type
 * is registered with UIComponent as its base, and Lua cannot construct it.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.UI.DynamicListView for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_UI_DynamicListView : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets each of these static callbacks be passed to native Lua as a
    /// function pointer under AOT builds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            EVVONEX.UI.DynamicListVO a1;
            // The list settings object comes from slot 2 and must already be of the list VO type,
            // or the read fails.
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
    static public int GetRect(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            // The Rect result is pushed after the success flag, so Lua receives two values.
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
    static public int MoveElementInside(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            int a1;
            // Reads an int from slot 2 and passes it to MoveElementInside.
            checkType(l, 2, out a1);
            self.MoveElementInside(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ResetPosAsNew(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            self.ResetPosAsNew();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetPosToButtom(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            self.SetPosToButtom();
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            UnityEngine.Vector2 a1;
            // The Vector2 comes from slot 2. StartMoveContent, MoveContent and EndMoveContent each
            // take the same shape of argument.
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            UnityEngine.Vector2 a1;
            // Reads the Vector2 at slot 2 and passes it to MoveContent.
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            UnityEngine.Vector2 a1;
            // Reads the Vector2 at slot 2 and passes it to EndMoveContent.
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            // String from slot 2 and int from slot 3 are passed in that order. The returned
            // instance is pushed as is, even when it is null.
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
    static public int GetItemInListPos(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            // Note the argument order differs from FindSubComp: the int comes first at slot 2 and
            // the string second at slot 3.
            UnityEngine.Vector3 ret = self.GetItemInListPos(a1, a2);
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
    static public int SetDynamicStyle(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            // String at slot 2 and int at slot 3, passed on to SetDynamicStyle.
            checkType(l, 3, out a2);
            self.SetDynamicStyle(a1, a2);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            bool a1;
            // Reads a bool from slot 2 and passes it to ChangeElementGuideState.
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
    static public int UpdateElementTriggerAera(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            self.UpdateElementTriggerAera();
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            System.Action<int, string> a1;
            // checkDelegate turns the Lua function at slot 2 into an Action<int, string>, so the
            // view can call back into Lua with an int and a string.
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.InitDynamicContent(a1);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            EVVONEX.Core.ViewTrigger a1;
            // The trigger object must come from slot 2 as a ViewTrigger.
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
    static public int ClearData(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // argc of 1 means only self was passed, as in list:ClearData(), so the overload with
            // no arguments runs.
            if (argc == 1)
            {
                EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
                self.ClearData();
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(bool)))
            {
                EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
                bool a1;
                checkType(l, 2, out a1);
                self.ClearData(a1);
                pushValue(l, true);
                return 1;
            }
            // Any other call shape, such as list:ClearData(1), gets false plus a message instead
            // of an exception.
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
    static public int AddDynamicContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            EVVONEX.UI.DDataUpdateReq[] a1;
            // checkArray converts each element of the Lua table at slot 2 into a request record
            // and builds a new array from them.
            checkArray(l, 2, out a1);
            self.AddDynamicContent(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeDynamicContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            EVVONEX.UI.DDataUpdateReq[] a2;
            // The int at slot 2 comes before the request array at slot 3.
            checkArray(l, 3, out a2);
            self.ChangeDynamicContent(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RemoveDynamicContent(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            int a1;
            // Reads an int from slot 2 and passes it to RemoveDynamicContent.
            checkType(l, 2, out a1);
            self.RemoveDynamicContent(a1);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // Looks up by the string at slot 2 and pushes the ViewTrigger found.
            EVVONEX.Core.ViewTrigger ret = self.FindTriggerInListOrQueueWithSameID(a1);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
    static public int RegistDistanceToBottomCB(IntPtr l)
    {
        try
        {
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            System.Action<float> a2;
            // The float at slot 2 and a Lua function at slot 3 are passed together. The function
            // becomes an Action<float> for the view to call.
            LuaDelegation.checkDelegate(l, 3, out a2);
            self.RegistDistanceToBottomCB(a1, a2);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            EVVONEX.UI.DynamicListVO v;
            checkType(l, 2, out v);
            // There is no setBack here, unlike the request-record setters. The value is assigned
            // on the object that checkSelf returned.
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
            EVVONEX.UI.DynamicListView self = (EVVONEX.UI.DynamicListView)checkSelf(l);
            pushValue(l, true);
            // ViewID is pushed after the success flag.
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
        getTypeTable(l, "BF.UI.DynamicListView");
        addMember(l, Init);
        addMember(l, OnReuse);
        addMember(l, OnRecycle);
        addMember(l, GetRect);
        addMember(l, MoveElementInside);
        addMember(l, ResetPosAsNew);
        addMember(l, SetPosToButtom);
        addMember(l, StartMoveContent);
        addMember(l, MoveContent);
        addMember(l, EndMoveContent);
        addMember(l, FindSubComp);
        addMember(l, GetItemInListPos);
        addMember(l, SetDynamicStyle);
        addMember(l, ChangeElementGuideState);
        addMember(l, UpdateElementTriggerAera);
        // The two methods that take delegates are registered the same way as the others, because
        // the conversion happens inside each callback.
        addMember(l, InitDynamicContent);
        addMember(l, SetViewTrigger);
        addMember(l, ClearData);
        addMember(l, AddDynamicContent);
        addMember(l, ChangeDynamicContent);
        addMember(l, RemoveDynamicContent);
        addMember(l, FindTriggerInListOrQueueWithSameID);
        addMember(l, Show);
        addMember(l, Hide);
        addMember(l, ShowView);
        addMember(l, HideView);
        addMember(l, Destroy);
        addMember(l, RegistDistanceToBottomCB);
        // bvo gets both a getter and a setter and is registered on instances.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        // The null setter makes ViewID read-only from Lua.
        addMember(l, "ViewID", get_ViewID, null, true);
        // The null constructor stops Lua from creating views. Lookups of members not listed here
        // go to the UIComponent bindings.
        createTypeMetatable(l, null, typeof(EVVONEX.UI.DynamicListView), typeof(EVVONEX.UI.UIComponent));
    }
}
