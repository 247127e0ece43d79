/*
 * Lets Lua call four methods on a TaskManager and read its static Instance, under the Lua type
 * name BF.Core.TaskManager. Each method wrapper takes the manager from stack index 1 and one
 * converted argument from index 2, then calls through. It pushes only true, so Lua learns the call
 * succeeded but gets no return value. Exceptions are reported to Lua through error.
 */
using System;

using LuaInterface;
using SLua;

public class Lua_BF_Core_TaskManager : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskManager o = new EVVONEX.Core.TaskManager();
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
    static public int ResetList(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskManager self = (EVVONEX.Core.TaskManager)checkSelf(l);
            EVVONEX.Core.TaskItem[] a1;
            // checkArray reads the Lua value at index 2 as an array of TaskItem objects, such as
            // ones built by the BF.Core.TaskItem constructor.
            checkArray(l, 2, out a1);
            self.ResetList(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateItem(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskManager self = (EVVONEX.Core.TaskManager)checkSelf(l);
            EVVONEX.Core.TaskItem a1;
            checkType(l, 2, out a1);
            self.UpdateItem(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RemoveItem(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskManager self = (EVVONEX.Core.TaskManager)checkSelf(l);
            EVVONEX.Core.TaskItem a1;
            checkType(l, 2, out a1);
            self.RemoveItem(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetFinishList(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskManager self = (EVVONEX.Core.TaskManager)checkSelf(l);
            System.Int32[] a1;
            checkArray(l, 2, out a1);
            self.SetFinishList(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads the static Instance without calling checkSelf, so no manager object is needed on the
    /// stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, EVVONEX.Core.TaskManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.TaskManager");
        addMember(l, ResetList);
        addMember(l, UpdateItem);
        addMember(l, RemoveItem);
        addMember(l, SetFinishList);
        // The null setter makes Instance read-only from Lua. The false flag, unlike the instance
        // members, matches that get_Instance never reads self.
        addMember(l, "Instance", get_Instance, null, false);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.TaskManager));
    }
}
