/*
 * Exposes the static members of EVVONEX.Core.ExpressionTable to Lua under the name
 * BF.Core.ExpressionTable. reg builds the type table, and each callback converts its Lua
 * arguments, calls the C# member and pushes the results back. Static callbacks read their
 * arguments starting at stack index 1, and any exception is caught and turned into an error return
 * rather than escaping into native Lua code.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.ExpressionTable for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_ExpressionTable : LuaObject
{
    /// <summary>
    /// The attribute marks the method as a native callback, so Lua can call it through a function
    /// pointer on ahead-of-time compiled runtimes; every callback below carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ExpressionTable o = new EVVONEX.Core.ExpressionTable();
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
    static public int LoadData_s(IntPtr l)
    {
        try
        {
            System.Action<bool> a1;
            // Converts the Lua function at index 1 into an Action<bool> and hands it to LoadData;
            // the binding returns only the success flag, so Lua sees no other result from this
            // call.
            LuaDelegation.checkDelegate(l, 1, out a1);
            EVVONEX.Core.ExpressionTable.LoadData(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetExpressionConfigByID_s(IntPtr l)
    {
        try
        {
            int a1;
            checkType(l, 1, out a1);
            // The int ID comes from index 1, and whatever object the lookup returns is pushed
            // unchanged as the second value.
            CusProtobuf.ExpressionPropECont ret = EVVONEX.Core.ExpressionTable.GetExpressionConfigByID(a1);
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
    static public int getExpressionPropEContList_s(IntPtr l)
    {
        try
        {
            // Takes no arguments and pushes the whole list as one value after the flag.
            System.Collections.Generic.List<CusProtobuf.ExpressionPropECont> ret = EVVONEX.Core.ExpressionTable.getExpressionPropEContList();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.ExpressionTable");
        addMember(l, LoadData_s);
        addMember(l, GetExpressionConfigByID_s);
        addMember(l, getExpressionPropEContList_s);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.ExpressionTable));
    }
}
