/*
 * Exposes a sound helper component to Lua through SLua. reg builds a type table of callbacks. Each
 * instance callback takes the component from stack slot 1, reads any arguments from slot 2 onward,
 * calls the matching C# method and pushes its results. Instance is registered as a static
 * read-only property, so Lua scripts get the object through it first and then call Init, PlaySound
 * and the rest on it. An exception from any step is caught and passed to error, so it never
 * reaches the native Lua runtime.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.SoundHelp for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_SoundHelp : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets this static method be handed to the native Lua library as a
    /// function pointer under AOT builds such as IL2CPP, which do not support calling an arbitrary
    /// managed method from native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            // checkSelf reads the object at slot 1, which is the receiver of a colon call such as
            // snd:Init(). The cast throws if that value is not a sound helper, and the catch below
            // reports it.
            EVVONEX.Core.SoundHelp self = (EVVONEX.Core.SoundHelp)checkSelf(l);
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
    static public int Destroy(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SoundHelp self = (EVVONEX.Core.SoundHelp)checkSelf(l);
            self.Destroy();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeBGMVolume(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SoundHelp self = (EVVONEX.Core.SoundHelp)checkSelf(l);
            float a1;
            // The volume is the first real argument, so it sits at slot 2. For example,
            // snd:ChangeBGMVolume(0.5) sets a1 to 0.5.
            checkType(l, 2, out a1);
            self.ChangeBGMVolume(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PlaySound(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SoundHelp self = (EVVONEX.Core.SoundHelp)checkSelf(l);
            string a1;
            // The sound name is read as a string from slot 2, which is the only argument PlaySound
            // takes.
            checkType(l, 2, out a1);
            self.PlaySound(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StopSound(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SoundHelp self = (EVVONEX.Core.SoundHelp)checkSelf(l);
            self.StopSound();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int isPlaying(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SoundHelp self = (EVVONEX.Core.SoundHelp)checkSelf(l);
            bool ret = self.isPlaying();
            pushValue(l, true);
            // Pushes the play state after the flag, so Lua receives two values, for example true,
            // false when nothing is playing.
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
            // No checkSelf here because Instance is static, so nothing on the stack is read.
            pushValue(l, true);
            pushValue(l, EVVONEX.Core.SoundHelp.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "BF.Core.SoundHelp");
        addMember(l, Init);
        addMember(l, Destroy);
        addMember(l, ChangeBGMVolume);
        addMember(l, PlaySound);
        addMember(l, StopSound);
        addMember(l, isPlaying);
        // The null setter makes Instance read-only from Lua, and false registers it on the type
        // itself instead of on instances.
        addMember(l, "Instance", get_Instance, null, false);
        // The null constructor means Lua cannot create this component directly. Passing
        // MonoBehaviour as the base type lets lookups of members not listed here fall through to
        // the parent type's bindings.
        createTypeMetatable(l, null, typeof(EVVONEX.Core.SoundHelp), typeof(UnityEngine.MonoBehaviour));
    }
}
