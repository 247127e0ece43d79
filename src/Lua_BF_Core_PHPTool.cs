using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.PHPTool for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_PHPTool : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PHPTool o = new EVVONEX.Core.PHPTool();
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
    static public int Post_s(IntPtr l)
    {
        try
        {
            string a1;
            checkType(l, 1, out a1);
            string[] a2;
            checkArray(l, 2, out a2);
            string[] a3;
            checkArray(l, 3, out a3);
            EVVONEX.Core.PHPTool.Post(a1, a2, a3);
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
        getTypeTable(l, "BF.Core.PHPTool");
        addMember(l, Post_s);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.PHPTool));
    }
}
