/*
 * Exposes the player skill manager to Lua through SLua callbacks that forward method calls and
 * property reads to a SkillsOnPlayerManager object. Instance callbacks take the receiver from Lua
 * stack slot 1 and arguments from slot 2 onward. Integer arrays come through checkArray and the
 * server cooldown list through checkType. Each callback pushes a leading true, so queries and
 * getters hand back two values and commands one. Only the two dirty flags get setters, letting Lua
 * raise or clear them, and reg must run per Lua state before scripts use
 * BF.Core.SkillsOnPlayerManager.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.SkillsOnPlayerManager for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_SkillsOnPlayerManager : LuaObject
{
    /// <summary>
    /// Creates a manager with the parameterless constructor and returns the success flag followed
    /// by the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager o = new EVVONEX.Core.SkillsOnPlayerManager();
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
    static public int Init(IntPtr l)
    {
        try
        {
            // The receiver comes from slot 1; a value of any other type fails the cast, and the
            // exception is handed to SLua's error helper in the catch.
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            self.Init();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // The error helper's return value is returned as this callback's result count, the
            // same as in every other callback here.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeAIState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            bool a1;
            checkType(l, 2, out a1);
            bool a2;
            checkType(l, 3, out a2);
            // The two booleans come from slots 2 and 3 and are forwarded in that order. For
            // example, mgr:ChangeAIState(true, false) arrives as ChangeAIState(true, false).
            self.ChangeAIState(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ApplyCacheAIState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            // Takes no arguments; the call is forwarded to the manager as is.
            self.ApplyCacheAIState();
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
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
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
    static public int AnalyseAllAICanUseSkills(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            // Takes no arguments and returns nothing to Lua beyond the success flag.
            self.AnalyseAllAICanUseSkills();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetCDFromSrv(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            System.Collections.Generic.List<CusProtobuf.PSkillCd> a1;
            // checkType turns slot 2 into a List of PSkillCd, a protobuf message type, and
            // SetCDFromSrv receives that list.
            checkType(l, 2, out a1);
            self.SetCDFromSrv(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetCDFromSrv(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            // The returned list holds SkillCD elements, not the PSkillCd elements that
            // SetCDFromSrv takes. The two lists therefore cannot be swapped for one another on the
            // Lua side.
            System.Collections.Generic.List<EVVONEX.Core.SkillCD> ret = self.GetCDFromSrv();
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
    static public int SetAllSkillIDS(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int[] a1;
            // checkArray builds an int[] from the Lua value in slot 2 before SetAllSkillIDS
            // receives it. The follower and baby setters below convert their argument the same
            // way.
            checkArray(l, 2, out a1);
            self.SetAllSkillIDS(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetFollowerSkillIDS(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int[] a1;
            // Same conversion as SetAllSkillIDS: one int[] from slot 2, forwarded unchanged.
            checkArray(l, 2, out a1);
            self.SetFollowerSkillIDS(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetBabySkillIDs(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int[] a1;
            // Same single-array pattern, for the baby skill list.
            checkArray(l, 2, out a1);
            self.SetBabySkillIDs(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GotInArray(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int[] a1;
            checkArray(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            // The array comes from slot 2 and the int from slot 3, and the boolean result follows
            // the success flag. For example, mgr:GotInArray({3, 5}, 5) arrives as
            // GotInArray(int[]{3, 5}, 5) and returns two values.
            bool ret = self.GotInArray(a1, a2);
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
    static public int SetSingleSkillID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            // Both integers are positional, slot 2 first and slot 3 second, so swapping them in
            // Lua swaps them in the call.
            self.SetSingleSkillID(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSingleSkillIDInTransState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            int a2;
            checkType(l, 3, out a2);
            // Takes the same two-integer layout as SetSingleSkillID, with the same slot order.
            self.SetSingleSkillIDInTransState(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateUnlockSkills(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int[] a1;
            checkArray(l, 2, out a1);
            // The array from slot 2 is forwarded unchanged to UpdateUnlockSkills.
            self.UpdateUnlockSkills(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateSkillsInTransState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            // Takes no arguments and returns only the success flag.
            self.UpdateSkillsInTransState();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetBaseAttackID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // A single integer from slot 2 is forwarded unchanged.
            self.SetBaseAttackID(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetSkillIDByIndex(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // The index from slot 2 is passed as is. Nothing shifts it between Lua's 1-based
            // tables and C# indexing, so Lua must use the indexing this method expects.
            int ret = self.GetSkillIDByIndex(a1);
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
            // Static property, so no receiver is checked; the getter pushes whatever Instance
            // holds when Lua reads it.
            pushValue(l, EVVONEX.Core.SkillsOnPlayerManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_SkillsUnlocked(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            // Each getter reads the property from the receiver at the moment Lua indexes it and
            // pushes the value after the success flag.
            pushValue(l, self.SkillsUnlocked);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_SkillOnFollowers(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.SkillOnFollowers);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_SkillsOnBabys(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.SkillsOnBabys);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isFollowerDataDirty(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isFollowerDataDirty);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isFollowerDataDirty(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            bool v;
            // For a property assignment, Lua passes the receiver in slot 1 and the new value in
            // slot 2. The value is converted to bool before it is stored on the manager.
            checkType(l, 2, out v);
            self.isFollowerDataDirty = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isBabyDataDirty(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isBabyDataDirty);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isBabyDataDirty(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            // Stores the converted bool on the manager the same way as the follower flag above,
            // and only the success flag goes back.
            self.isBabyDataDirty = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_AllManualSkillIDS(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.AllManualSkillIDS);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_AiCanUsedSkillsUnlocked(IntPtr l)
    {
        try
        {
            EVVONEX.Core.SkillsOnPlayerManager self = (EVVONEX.Core.SkillsOnPlayerManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.AiCanUsedSkillsUnlocked);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // getTypeTable opens the table under the BF.Core name, which is the name Lua scripts use,
        // not the EVVONEX.Core namespace of the C# type.
        getTypeTable(l, "BF.Core.SkillsOnPlayerManager");
        // Each single-callback addMember registers a method under the callback's own name, so Lua
        // calls it as mgr:Init() and so on.
        addMember(l, Init);
        addMember(l, ChangeAIState);
        addMember(l, ApplyCacheAIState);
        addMember(l, Destroy);
        addMember(l, AnalyseAllAICanUseSkills);
        addMember(l, SetCDFromSrv);
        addMember(l, GetCDFromSrv);
        addMember(l, SetAllSkillIDS);
        addMember(l, SetFollowerSkillIDS);
        addMember(l, SetBabySkillIDs);
        addMember(l, GotInArray);
        addMember(l, SetSingleSkillID);
        addMember(l, SetSingleSkillIDInTransState);
        addMember(l, UpdateUnlockSkills);
        addMember(l, UpdateSkillsInTransState);
        addMember(l, SetBaseAttackID);
        addMember(l, GetSkillIDByIndex);
        // Instance is registered as static (false), so it is read from the type table. The entries
        // below pass true and are read through a manager object.
        addMember(l, "Instance", get_Instance, null, false);
        addMember(l, "SkillsUnlocked", get_SkillsUnlocked, null, true);
        addMember(l, "SkillOnFollowers", get_SkillOnFollowers, null, true);
        addMember(l, "SkillsOnBabys", get_SkillsOnBabys, null, true);
        // These two entries are the only ones given a setter. Every other property here has none,
        // so Lua can only read those.
        addMember(l, "isFollowerDataDirty", get_isFollowerDataDirty, set_isFollowerDataDirty, true);
        addMember(l, "isBabyDataDirty", get_isBabyDataDirty, set_isBabyDataDirty, true);
        addMember(l, "AllManualSkillIDS", get_AllManualSkillIDS, null, true);
        addMember(l, "AiCanUsedSkillsUnlocked", get_AiCanUsedSkillsUnlocked, null, true);
        // Runs last so that the finished table, with every member above and the constructor
        // callback, is attached to the C# type.
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.SkillsOnPlayerManager));
    }
}
