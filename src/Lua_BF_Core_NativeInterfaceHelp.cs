/*
 * Routes Lua calls to the static helpers of EVVONEX.Core.NativeInterfaceHelp, registered as
 * BF.Core.NativeInterfaceHelp. These helpers return platform, package and channel strings, read
 * and set screen brightness, and pass string commands on to native code. Every callback is static
 * and reads its arguments from index 1. RequestURL is the only helper that takes a Lua function,
 * which is converted into an Action<string> for the C# side.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.NativeInterfaceHelp for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_NativeInterfaceHelp : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Builds an instance, though the bound API is entirely static.
            EVVONEX.Core.NativeInterfaceHelp o = new EVVONEX.Core.NativeInterfaceHelp();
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
    static public int IsSupportSDK_s(IntPtr l)
    {
        try
        {
            bool ret = EVVONEX.Core.NativeInterfaceHelp.IsSupportSDK();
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
    static public int CheckRunPlatform_s(IntPtr l)
    {
        try
        {
            string a1;
            checkType(l, 1, out a1);
            // The platform name to compare arrives as a string at index 1, and the bool answer
            // follows the flag.
            bool ret = EVVONEX.Core.NativeInterfaceHelp.CheckRunPlatform(a1);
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
    static public int CallNative_s(IntPtr l)
    {
        try
        {
            string a1;
            // Two strings are read from index 1 and index 2 and passed in that order; nothing but
            // the flag comes back to Lua, so this call gives Lua no reply from the native side.
            checkType(l, 1, out a1);
            string a2;
            checkType(l, 2, out a2);
            EVVONEX.Core.NativeInterfaceHelp.CallNative(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CallNativeExtendFunc_s(IntPtr l)
    {
        try
        {
            string a1;
            checkType(l, 1, out a1);
            // Unlike CallNative, this form takes one string and pushes a string result back.
            string ret = EVVONEX.Core.NativeInterfaceHelp.CallNativeExtendFunc(a1);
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
    static public int GetPackageName_s(IntPtr l)
    {
        try
        {
            // GetPackageName, GetGamePkg, GetPlatform and GetChannel all take no arguments, and
            // each pushes one string after the flag.
            string ret = EVVONEX.Core.NativeInterfaceHelp.GetPackageName();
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
    static public int GetGamePkg_s(IntPtr l)
    {
        try
        {
            string ret = EVVONEX.Core.NativeInterfaceHelp.GetGamePkg();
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
    static public int GetPlatform_s(IntPtr l)
    {
        try
        {
            string ret = EVVONEX.Core.NativeInterfaceHelp.GetPlatform();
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
    static public int GetChannel_s(IntPtr l)
    {
        try
        {
            string ret = EVVONEX.Core.NativeInterfaceHelp.GetChannel();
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
    static public int CheckRecordPermission_s(IntPtr l)
    {
        try
        {
            // The permission check returns a bool and reads no arguments from Lua.
            bool ret = EVVONEX.Core.NativeInterfaceHelp.CheckRecordPermission();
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
    static public int GetScreenBrightness_s(IntPtr l)
    {
        try
        {
            // Brightness crosses the boundary as a float in both directions: this getter pushes it
            // as a Lua number, and the setter below narrows the Lua number back to a float.
            float ret = EVVONEX.Core.NativeInterfaceHelp.GetScreenBrightness();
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
    static public int SetScreenBrightness_s(IntPtr l)
    {
        try
        {
            float a1;
            // No range is enforced here; the value goes to SetScreenBrightness as given.
            checkType(l, 1, out a1);
            EVVONEX.Core.NativeInterfaceHelp.SetScreenBrightness(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPkgConfigString_s(IntPtr l)
    {
        try
        {
            string a1;
            checkType(l, 1, out a1);
            // The config key is a string at index 1, and the string found for it is pushed second.
            string ret = EVVONEX.Core.NativeInterfaceHelp.GetPkgConfigString(a1);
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
    static public int IsReview_s(IntPtr l)
    {
        try
        {
            bool ret = EVVONEX.Core.NativeInterfaceHelp.IsReview();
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
    static public int RequestURL_s(IntPtr l)
    {
        try
        {
            // Arguments are read in order: a string at index 1, a Lua array at index 2 that
            // checkArray converts to string[], and a Lua function at index 3 converted to
            // Action<string>; for RequestURL(u, {"a", "b"}, fn) the array has two elements.
            string a1;
            checkType(l, 1, out a1);
            string[] a2;
            checkArray(l, 2, out a2);
            System.Action<string> a3;
            LuaDelegation.checkDelegate(l, 3, out a3);
            EVVONEX.Core.NativeInterfaceHelp.RequestURL(a1, a2, a3);
            // Only the flag is returned now; any text meant for Lua has to go through the
            // Action<string> built from the function.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSignature_s(IntPtr l)
    {
        try
        {
            System.Collections.Generic.Dictionary<string, string> a1;
            // checkType builds a Dictionary<string, string> from the Lua table at index 1, so a
            // table such as {k = "v"} becomes one entry.
            checkType(l, 1, out a1);
            string ret = EVVONEX.Core.NativeInterfaceHelp.GetSignature(a1);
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
        getTypeTable(l, "BF.Core.NativeInterfaceHelp");
        addMember(l, IsSupportSDK_s);
        addMember(l, CheckRunPlatform_s);
        addMember(l, CallNative_s);
        addMember(l, CallNativeExtendFunc_s);
        addMember(l, GetPackageName_s);
        addMember(l, GetGamePkg_s);
        addMember(l, GetPlatform_s);
        addMember(l, GetChannel_s);
        addMember(l, CheckRecordPermission_s);
        addMember(l, GetScreenBrightness_s);
        addMember(l, SetScreenBrightness_s);
        addMember(l, GetPkgConfigString_s);
        addMember(l, IsReview_s);
        addMember(l, RequestURL_s);
        addMember(l, GetSignature_s);
        // All fifteen static functions are added before createTypeMetatable binds the constructor
        // and the EVVONEX type.
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.NativeInterfaceHelp));
    }
}
