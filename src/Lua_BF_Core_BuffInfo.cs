/*
 * Exposes a buff record to Lua through SLua. It offers a constructor that takes either an int or a
 * CusProtobuf.PBuffInfo message, a SetData method that reloads the record from such a message, and
 * five read/write fields. reg builds the Lua type table under the name BF.Core.BuffInfo and fills
 * it with these callbacks. It then attaches the constructor, so Lua scripts can create and edit
 * EVVONEX.Core.BuffInfo instances.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.BuffInfo for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_BuffInfo : LuaObject
{
    /// <summary>
    /// Picks an overload by the values from stack index 2 on, because index 1 holds the type table
    /// when Lua calls the type through its metatable. A lone int selects one constructor and a lone
    /// PBuffInfo selects the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 2, typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                EVVONEX.Core.BuffInfo o = new EVVONEX.Core.BuffInfo(a1);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (matchType(l, argc, 2, typeof(CusProtobuf.PBuffInfo)))
            {
                CusProtobuf.PBuffInfo a1;
                checkType(l, 2, out a1);
                EVVONEX.Core.BuffInfo o = new EVVONEX.Core.BuffInfo(a1);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            // Reached when neither shape matches, for example a string argument or two arguments.
            // The callback then reports failure as false plus a message instead of throwing.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            // Any exception from a type check or from the wrapped constructor is turned into a Lua
            // error result by error, so it does not cross the native callback boundary.
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads self from index 1 and the PBuffInfo from index 2. If index 2 is not that type,
    /// checkType throws and the catch reports it. Only the flag is pushed because SetData returns
    /// nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetData(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            CusProtobuf.PBuffInfo a1;
            checkType(l, 2, out a1);
            self.SetData(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getters read self from index 1 and push the flag and the current field value, so Lua
    /// receives two values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_poolIndex(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.poolIndex);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setters read the new value from index 2 and return 1, which is just the flag. buffId,
    /// sourceUID and stackNum follow the same int pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_poolIndex(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.poolIndex = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_buffId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.buffId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_buffId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.buffId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_buffEndTime(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.buffEndTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_buffEndTime(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            // buffEndTime is the only field read as long, so the Lua number is checked as a 64-bit
            // integer here rather than an int.
            long v;
            checkType(l, 2, out v);
            self.buffEndTime = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sourceUID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sourceUID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sourceUID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.sourceUID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_stackNum(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.stackNum);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_stackNum(IntPtr l)
    {
        try
        {
            EVVONEX.Core.BuffInfo self = (EVVONEX.Core.BuffInfo)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.stackNum = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// getTypeTable must run first so that the addMember calls have a table to fill, and
    /// createTypeMetatable must run last to attach the constructor and the C# type. Every property
    /// passes true as its final flag, marking it an instance member that is read through self.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.BuffInfo");
        addMember(l, SetData);
        addMember(l, "poolIndex", get_poolIndex, set_poolIndex, true);
        addMember(l, "buffId", get_buffId, set_buffId, true);
        addMember(l, "buffEndTime", get_buffEndTime, set_buffEndTime, true);
        addMember(l, "sourceUID", get_sourceUID, set_sourceUID, true);
        addMember(l, "stackNum", get_stackNum, set_stackNum, true);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.BuffInfo));
    }
}
