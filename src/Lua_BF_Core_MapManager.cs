/*
 * Lets Lua drive EVVONEX.Core.MapManager, registered as BF.Core.MapManager, whose methods take and
 * return MapItem objects and int IDs. Lua can pass a MapItem to SetMapItem, look one up or test it
 * by ID, ask for GetBestAutoFightPoint, or call Clear. Instance callbacks take the manager from
 * index 1, for example one read from the static Instance property, and their arguments from index
 * 2 onward.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.MapManager for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_MapManager : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapManager o = new EVVONEX.Core.MapManager();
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
    static public int SetMapItem(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapManager self = (EVVONEX.Core.MapManager)checkSelf(l);
            EVVONEX.Core.MapItem a1;
            // checkType converts the value at index 2 into a MapItem, so Lua passes a MapItem
            // object, such as one made with BF.Core.MapItem(...).
            checkType(l, 2, out a1);
            self.SetMapItem(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetMapItem(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapManager self = (EVVONEX.Core.MapManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // The int ID at index 2 is forwarded, and the resulting MapItem is pushed as it is,
            // with no check here on whether one was found.
            EVVONEX.Core.MapItem ret = self.GetMapItem(a1);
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
    static public int Clear(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapManager self = (EVVONEX.Core.MapManager)checkSelf(l);
            // Clear reads nothing beyond the manager, and its result is only the success flag.
            self.Clear();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CheckIsOpen(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapManager self = (EVVONEX.Core.MapManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // The answer sits in the second result, after the success flag.
            bool ret = self.CheckIsOpen(a1);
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
    static public int GetBestAutoFightPoint(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapManager self = (EVVONEX.Core.MapManager)checkSelf(l);
            // Takes no argument besides the manager; the chosen MapItem goes to Lua as an object
            // whose mapid, level and fightPoint fields Lua can read through the MapItem binding.
            EVVONEX.Core.MapItem ret = self.GetBestAutoFightPoint();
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
    static public int get_Instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, EVVONEX.Core.MapManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.MapManager");
        addMember(l, SetMapItem);
        addMember(l, GetMapItem);
        addMember(l, Clear);
        addMember(l, CheckIsOpen);
        addMember(l, GetBestAutoFightPoint);
        // The property is read-only and static: it has no setter, and its instance flag is false.
        addMember(l, "Instance", get_Instance, null, false);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.MapManager));
    }
}
