/*
 * Exposes an effect manager to Lua through SLua. It covers lifecycle calls, effect creation for
 * skills and UI, stopping effects, visibility toggles, and read-only properties that include a
 * static Instance. Each instance callback resolves self from stack index 1 and reads any further
 * arguments from index 2 on. It then calls the matching EVVONEX.Core.EffectManager member and
 * pushes the success flag plus any returned GameObject. reg fills the Lua type table
 * BF.Core.EffectManager and finally attaches the parameterless constructor. The wrapper itself
 * enforces no call order; whatever order Lua uses is passed straight through.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.EffectManager for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_EffectManager : LuaObject
{
    /// <summary>
    /// Reads no arguments from the stack and builds a fresh manager with the parameterless
    /// constructor on each call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager o = new EVVONEX.Core.EffectManager();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Pushes whatever GameObject the manager returns as the second value after the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetEffectContainer(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            UnityEngine.GameObject ret = self.GetEffectContainer();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Init and the other argument-free wrappers (OnEnterScene, OnLeaveScene, Update, HideEffect,
    /// ShowEffect, Destroy) take only self and return 1. Lua therefore receives only the success
    /// flag from them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.Init();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnEnterScene(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.OnEnterScene();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnLeaveScene(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.OnLeaveScene();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Arguments are read by position: a string at index 2, an int at 3, then floats at 4 and 5. A
    /// missing or mistyped value makes checkType throw, and that ends in the error result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CreateSkillEffect(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            float a3;
            checkType(l, 4, out a3);
            float a4;
            checkType(l, 5, out a4);
            UnityEngine.GameObject ret = self.CreateSkillEffect(a1, a2, a3, a4);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Dispatches on argument shape because the wrapped method is overloaded. Exactly one int after
    /// self picks the one-argument form. Self is checked only inside a matched branch, so a bad
    /// shape returns false and the message without touching index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CreateUIEffect(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 2, typeof(int)))
            {
                EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.GameObject ret = self.CreateUIEffect(a1);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            else if (matchType(l, argc, 2, typeof(string), typeof(UnityEngine.Vector2), typeof(int), typeof(float), typeof(float)))
            {
                EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector2 a2;
                checkType(l, 3, out a2);
                int a3;
                checkType(l, 4, out a3);
                float a4;
                checkType(l, 5, out a4);
                float a5;
                checkType(l, 6, out a5);
                UnityEngine.GameObject ret = self.CreateUIEffect(a1, a2, a3, a4, a5);
                pushValue(l, true);
                pushValue(l, ret);
                return 2;
            }
            // No overload matched, for example a string alone or six values of the wrong types.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Accepts either an EffectItem or a GameObject at index 2. The EffectItem test runs first, so
    /// it takes priority whenever both checks would pass.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StopEffect(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 2, typeof(EVVONEX.Core.EffectItem)))
            {
                EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
                EVVONEX.Core.EffectItem a1;
                checkType(l, 2, out a1);
                self.StopEffect(a1);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(UnityEngine.GameObject)))
            {
                EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
                UnityEngine.GameObject a1;
                checkType(l, 2, out a1);
                self.StopEffect(a1);
                pushValue(l, true);
                return 1;
            }
            // Reached for any other index 2 value or argument count, such as a number or no
            // argument at all.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The value at index 2 is converted to int here and to float in ForceRemoveUnUsedFX. A
    /// non-number makes checkType throw, which the catch reports.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnLodStateChange(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            self.OnLodStateChange(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ForceRemoveUnUsedFX(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            self.ForceRemoveUnUsedFX(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Update(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.Update();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HideEffect(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.HideEffect();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ShowEffect(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.ShowEffect();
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
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            self.Destroy();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads the static Instance without calling checkSelf, so Lua can read it from the type table
    /// itself. This is why reg registers it with the instance flag set to false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, EVVONEX.Core.EffectManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_EffectProxy(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.EffectProxy);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Like EffectProxy, this getter reads from self and has no matching setter callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_FXDCCount(IntPtr l)
    {
        try
        {
            EVVONEX.Core.EffectManager self = (EVVONEX.Core.EffectManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.FXDCCount);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the following addMember calls fill, and
    /// createTypeMetatable finishes it with the constructor and C# type, so this order must hold.
    /// Methods are added by delegate alone and take their Lua names from those delegates. All three
    /// properties pass a null setter, which leaves them read-only from Lua.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.EffectManager");
        addMember(l, GetEffectContainer);
        addMember(l, Init);
        addMember(l, OnEnterScene);
        addMember(l, OnLeaveScene);
        addMember(l, CreateSkillEffect);
        addMember(l, CreateUIEffect);
        addMember(l, StopEffect);
        addMember(l, OnLodStateChange);
        addMember(l, ForceRemoveUnUsedFX);
        addMember(l, Update);
        addMember(l, HideEffect);
        addMember(l, ShowEffect);
        addMember(l, Destroy);
        addMember(l, "Instance", get_Instance, null, false);
        addMember(l, "EffectProxy", get_EffectProxy, null, true);
        addMember(l, "FXDCCount", get_FXDCCount, null, true);
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.EffectManager));
    }
}
