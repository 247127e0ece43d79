/*
 * Forwards Lua calls to the static settings API of EVVONEX.Core.GameSetting, registered as
 * BF.Core.GameSetting, as matching Set and Get pairs plus Init, IsFirstTimeInstall and string
 * preference access. Every callback is static, so its one or two arguments are read from index 1
 * and 2, with no self object ahead of them. Setters answer with only the success flag, while
 * getters add the value as a second result. These bindings keep no state of their own; all
 * settings live in GameSetting.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.GameSetting for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_GameSetting : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Creates a GameSetting instance even though every other bound member is static; Lua
            // receives it as the second result.
            EVVONEX.Core.GameSetting o = new EVVONEX.Core.GameSetting();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // error reports the caught exception to Lua, and its return value is passed back as
            // the callback's result count; every catch in this class does the same.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetDisplayEnemise_s(IntPtr l)
    {
        try
        {
            bool a1;
            // The flag arrives at index 1 because static callbacks have no self argument in front
            // of it.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetDisplayEnemise(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetDisplayEnemise_s(IntPtr l)
    {
        try
        {
            // The stack then holds the success flag followed by the stored bool.
            bool ret = EVVONEX.Core.GameSetting.GetDisplayEnemise();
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
    static public int SetDisplayOtherPlayers_s(IntPtr l)
    {
        try
        {
            bool a1;
            // DisplayOtherPlayers takes a bool like DisplayEnemise, unlike the int-typed switches
            // further down such as ShowFX and ShowTitle.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetDisplayOtherPlayers(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetDisplayOtherPlayers_s(IntPtr l)
    {
        try
        {
            bool ret = EVVONEX.Core.GameSetting.GetDisplayOtherPlayers();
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
    static public int SetDisplayLevel_s(IntPtr l)
    {
        try
        {
            int a1;
            // The level is read as an int from index 1.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetDisplayLevel(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetDisplayLevel_s(IntPtr l)
    {
        try
        {
            // Level comes back as an int and is pushed after the success flag.
            int ret = EVVONEX.Core.GameSetting.GetDisplayLevel();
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
    static public int SetBGMVolume_s(IntPtr l)
    {
        try
        {
            float a1;
            // Volume arrives as a Lua number and is narrowed to float before SetBGMVolume gets it;
            // the binding checks no range, so any limits are up to GameSetting.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetBGMVolume(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetBGMVolume_s(IntPtr l)
    {
        try
        {
            // The float is pushed back as a Lua number, so a value set here reads back through
            // this getter in the same numeric form.
            float ret = EVVONEX.Core.GameSetting.GetBGMVolume();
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
    static public int SetSFXVolume_s(IntPtr l)
    {
        try
        {
            float a1;
            // Same float path as the music volume; nothing in this binding clamps the value.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetSFXVolume(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSFXVolume_s(IntPtr l)
    {
        try
        {
            // The SFX volume is read back as a float, and the binding applies no rounding.
            float ret = EVVONEX.Core.GameSetting.GetSFXVolume();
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
    static public int SetHangUpViewFieldOpened_s(IntPtr l)
    {
        try
        {
            int a1;
            // This state is read as an int, not a bool, so Lua must supply a number rather than
            // true or false.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetHangUpViewFieldOpened(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetHangUpViewFieldOpened_s(IntPtr l)
    {
        try
        {
            // Returns the same int representation that SetHangUpViewFieldOpened accepts.
            int ret = EVVONEX.Core.GameSetting.GetHangUpViewFieldOpened();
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
    static public int IsFirstTimeInstall_s(IntPtr l)
    {
        try
        {
            // Reads no arguments, so any values Lua passes are ignored; the bool answer follows
            // the success flag.
            bool ret = EVVONEX.Core.GameSetting.IsFirstTimeInstall();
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
    static public int SetWhiteAndBluePickState_s(IntPtr l)
    {
        try
        {
            int a1;
            // The three pick-state setters each read a single int from index 1 and hand it to
            // GameSetting unchanged; this binding gives the numbers no meaning.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetWhiteAndBluePickState(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetWhiteAndBluePickState_s(IntPtr l)
    {
        try
        {
            int ret = EVVONEX.Core.GameSetting.GetWhiteAndBluePickState();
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
    static public int SetPurplePickState_s(IntPtr l)
    {
        try
        {
            int a1;
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetPurplePickState(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPurplePickState_s(IntPtr l)
    {
        try
        {
            // Each pick-state getter pushes its stored int second and reads no argument.
            int ret = EVVONEX.Core.GameSetting.GetPurplePickState();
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
    static public int SetOtherPickState_s(IntPtr l)
    {
        try
        {
            int a1;
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetOtherPickState(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetOtherPickState_s(IntPtr l)
    {
        try
        {
            int ret = EVVONEX.Core.GameSetting.GetOtherPickState();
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
    static public int SetUseDynamicView_s(IntPtr l)
    {
        try
        {
            int a1;
            // Another int-typed switch; its getter below returns an int too, so Lua passes and
            // receives plain numbers.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetUseDynamicView(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetUseDynamicView_s(IntPtr l)
    {
        try
        {
            int ret = EVVONEX.Core.GameSetting.GetUseDynamicView();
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
    static public int SetShowFX_s(IntPtr l)
    {
        try
        {
            int a1;
            // ShowFX and ShowTitle follow the int convention as well, so Lua passes numbers for
            // them.
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetShowFX(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetShowFX_s(IntPtr l)
    {
        try
        {
            int ret = EVVONEX.Core.GameSetting.GetShowFX();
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
    static public int SetShowTitle_s(IntPtr l)
    {
        try
        {
            int a1;
            checkType(l, 1, out a1);
            EVVONEX.Core.GameSetting.SetShowTitle(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetShowTitle_s(IntPtr l)
    {
        try
        {
            int ret = EVVONEX.Core.GameSetting.GetShowTitle();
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
    static public int SetPlayerPref_s(IntPtr l)
    {
        try
        {
            string a1;
            // Index 1 maps to the first parameter of SetPlayerPref and index 2 to the second; both
            // must be strings.
            checkType(l, 1, out a1);
            string a2;
            checkType(l, 2, out a2);
            EVVONEX.Core.GameSetting.SetPlayerPref(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPlayerPref_s(IntPtr l)
    {
        try
        {
            string a1;
            checkType(l, 1, out a1);
            // Looks up by the single string at index 1 and pushes the string that comes back as
            // the second result.
            string ret = EVVONEX.Core.GameSetting.GetPlayerPref(a1);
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
    static public int Init_s(IntPtr l)
    {
        try
        {
            // Calls GameSetting.Init with nothing read from the stack, so Lua can call it with no
            // arguments; the result is only the success flag.
            EVVONEX.Core.GameSetting.Init();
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
        // Each Set and Get pair is registered as two separate functions rather than as a property,
        // so Lua calls GameSetting.SetBGMVolume(0.5) and GameSetting.GetBGMVolume() explicitly.
        getTypeTable(l, "BF.Core.GameSetting");
        addMember(l, SetDisplayEnemise_s);
        addMember(l, GetDisplayEnemise_s);
        addMember(l, SetDisplayOtherPlayers_s);
        addMember(l, GetDisplayOtherPlayers_s);
        addMember(l, SetDisplayLevel_s);
        addMember(l, GetDisplayLevel_s);
        addMember(l, SetBGMVolume_s);
        addMember(l, GetBGMVolume_s);
        addMember(l, SetSFXVolume_s);
        addMember(l, GetSFXVolume_s);
        addMember(l, SetHangUpViewFieldOpened_s);
        addMember(l, GetHangUpViewFieldOpened_s);
        addMember(l, IsFirstTimeInstall_s);
        addMember(l, SetWhiteAndBluePickState_s);
        addMember(l, GetWhiteAndBluePickState_s);
        addMember(l, SetPurplePickState_s);
        addMember(l, GetPurplePickState_s);
        addMember(l, SetOtherPickState_s);
        addMember(l, GetOtherPickState_s);
        addMember(l, SetUseDynamicView_s);
        addMember(l, GetUseDynamicView_s);
        addMember(l, SetShowFX_s);
        addMember(l, GetShowFX_s);
        addMember(l, SetShowTitle_s);
        addMember(l, GetShowTitle_s);
        addMember(l, SetPlayerPref_s);
        addMember(l, GetPlayerPref_s);
        addMember(l, Init_s);
        // The constructor is bound last, together with the C# type, after all the static members
        // are in the table.
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.GameSetting));
    }
}
