/*
 * Lets Lua scripts create TaskItem objects and read or write six of their data members, under the
 * Lua type name BF.Core.TaskItem. Each wrapper reads from the Lua stack, with the object at index
 * 1 and any new value at index 2. On success it pushes true as a flag ahead of any result, and an
 * exception is handed to error instead of leaving the callback. None of the members exist on the
 * Lua side until reg has run.
 */
using System;

using LuaInterface;
using SLua;

public class Lua_BF_Core_TaskItem : LuaObject
{
    /// <summary>
    /// Runs when Lua calls the type, and returns 2 because two values are pushed: the success flag
    /// and the new TaskItem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem o = new EVVONEX.Core.TaskItem();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // Catches any exception, including one thrown by the TaskItem constructor, and passes
            // it to error so the Lua caller gets an error report.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_taskID(IntPtr l)
    {
        try
        {
            // The cast throws InvalidCastException if index 1 holds an object of another type, and
            // the catch below reports that to Lua.
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.taskID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_taskID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            System.Int32 v;
            // Index 2 holds the value being assigned because index 1 is the object. The assignment
            // runs only after checkType returns, so a failed conversion leaves taskID unchanged.
            checkType(l, 2, out v);
            self.taskID = v;
            // Setters push only the success flag and return 1, since an assignment gives Lua
            // nothing back.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_taskPos(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.taskPos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_taskPos(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            UnityEngine.Vector3 v;
            // Vector3 is a struct, so taskPos receives its own copy of v.
            checkType(l, 2, out v);
            self.taskPos = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_taskState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.taskState);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_taskState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.taskState = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_npcID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.npcID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_npcID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.npcID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_mapId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.mapId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mapId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.mapId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_intArrayData(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.intArrayData);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_intArrayData(IntPtr l)
    {
        try
        {
            EVVONEX.Core.TaskItem self = (EVVONEX.Core.TaskItem)checkSelf(l);
            System.Int32[] v;
            // checkArray builds an Int32[] from the Lua value at index 2. The member then holds
            // that new array reference, replacing the old array rather than changing its contents.
            checkArray(l, 2, out v);
            self.intArrayData = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The order of calls matters: getTypeTable opens the table that the addMember calls fill, and
    /// createTypeMetatable then finishes it with the constructor and the C# type.
    /// </summary>
    static public void reg(IntPtr l)
    {
        // The Lua name starts with BF while the wrapped class lives in EVVONEX.Core, so scripts
        // must use this string, not the C# namespace.
        getTypeTable(l, "BF.Core.TaskItem");
        // Each member gets both a getter and a setter, so scripts can read and assign it. The true
        // flag matches both wrappers calling checkSelf on an object.
        addMember(l, "taskID", get_taskID, set_taskID, true);
        addMember(l, "taskPos", get_taskPos, set_taskPos, true);
        addMember(l, "taskState", get_taskState, set_taskState, true);
        addMember(l, "npcID", get_npcID, set_npcID, true);
        addMember(l, "mapId", get_mapId, set_mapId, true);
        addMember(l, "intArrayData", get_intArrayData, set_intArrayData, true);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.TaskItem));
    }
}
