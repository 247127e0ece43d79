/*
 * Exposes EVVONEX.Core.MapItem to Lua as BF.Core.MapItem, a record with four fields that Lua can
 * read and write as properties. The constructor chooses between a no-argument form and a
 * four-argument form by counting the values on the stack and checking their types. Each field has
 * a getter and setter pair, bound through addMember with the instance flag set. The setters read
 * self from index 1 and the new value from index 2.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.MapItem for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_MapItem : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // lua_gettop counts every value on the stack, including the one at index 1 that the
            // call is made on, so MapItem() gives argc 1 and MapItem(7, true, 3, 1200) gives argc
            // 5.
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                EVVONEX.Core.MapItem o = new EVVONEX.Core.MapItem();
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (matchType(l, argc, 2, typeof(int), typeof(bool), typeof(int), typeof(int)))
            {
                // This branch runs only when matchType accepts the values from index 2 as int,
                // bool, int, int; they are read in that order, so for MapItem(7, true, 3, 1200) a1
                // is 7, a2 is true, a3 is 3 and a4 is 1200.
                int a1;
                checkType(l, 2, out a1);
                bool a2;
                checkType(l, 3, out a2);
                int a3;
                checkType(l, 4, out a3);
                int a4;
                checkType(l, 5, out a4);
                EVVONEX.Core.MapItem o = new EVVONEX.Core.MapItem(a1, a2, a3, a4);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            // Reached when neither form fits, for example MapItem(7) or arguments of the wrong
            // types; unlike the catch path, false and the message are pushed directly here.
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
    static public int get_mapid(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            pushValue(l, true);
            // Lua receives the int value, so later changes to the Lua variable do not touch the
            // field.
            pushValue(l, self.mapid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mapid(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            // The value at index 2 is converted to int before it is assigned; index 1 holds the
            // MapItem itself.
            self.mapid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isOpen(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isOpen);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isOpen(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            // isOpen is the one bool field; the other three are ints.
            self.isOpen = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_level(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.level);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.level = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_fightPoint(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.fightPoint);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_fightPoint(IntPtr l)
    {
        try
        {
            EVVONEX.Core.MapItem self = (EVVONEX.Core.MapItem)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.fightPoint = v;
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
        getTypeTable(l, "BF.Core.MapItem");
        // true marks these as instance properties, so Lua reads item.level on an object rather
        // than on the type.
        addMember(l, "mapid", get_mapid, set_mapid, true);
        addMember(l, "isOpen", get_isOpen, set_isOpen, true);
        addMember(l, "level", get_level, set_level, true);
        addMember(l, "fightPoint", get_fightPoint, set_fightPoint, true);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.MapItem));
    }
}
