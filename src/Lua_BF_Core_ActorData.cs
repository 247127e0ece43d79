/*
 * Exposes one actor data object to Lua, with one static callback for each bound method and each
 * property accessor, all registered by reg at the end. Each callback reads self from stack slot 1
 * through checkSelf. Setters and the message-taking methods read their input from slot 2 with
 * checkType, and only then touch the object. Any exception inside a callback goes to error. reg
 * builds the Lua type in a fixed order: open the type table, add every member, then create the
 * metatable.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.ActorData for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_ActorData : LuaObject
{
    /// <summary>
    /// Lua calls this as actor:SetModelInfo(); the colon syntax puts the actor at slot 1. Nothing
    /// past slot 1 is read, so extra arguments are ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetModelInfo(IntPtr l)
    {
        try
        {
            // The explicit cast throws InvalidCastException when slot 1 holds an object of another
            // type, and the catch below turns that into a Lua error instead of letting a managed
            // exception cross back into native code.
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            // true is pushed only after the call returns, so an exception thrown inside
            // SetModelInfo skips it and only the catch reports.
            self.SetModelInfo();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // error receives the exception, and its return value becomes the callback's result
            // count in place of the counts on the success path.
            return error(l, e);
        }
    }
    /// <summary>
    /// Same calling form as SetModelInfo: only self is read, so actor:SetBaseInfo() and a call with
    /// extra arguments behave alike.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetBaseInfo(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            self.SetBaseInfo();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Expects a PActorPropSet at slot 2, as in actor:SetActorProp(msg). self is read first, so a
    /// bad self fails before the argument is looked at.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetActorProp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PActorPropSet a1;
            // If checkType throws here, SetActorProp is never called and the actor is left as it
            // was.
            checkType(l, 2, out a1);
            self.SetActorProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The one bound method with a result: it pushes the flag and the uint from GetActorGUID, and
    /// returns 2 where the other methods return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetActorGUID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            // The GUID is fetched before anything is pushed, so if GetActorGUID throws, no flag is
            // on the stack when error runs.
            uint ret = self.GetActorGUID();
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
    /// Takes the same PActorPropSet argument as SetActorProp but forwards it to SetActorPropValue;
    /// the two bindings differ only in which C# method receives the message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetActorPropValue(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PActorPropSet a1;
            checkType(l, 2, out a1);
            self.SetActorPropValue(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Slot 2 must convert to PPlayerProp. checkType runs first, so a mismatched argument throws
    /// and SetPlayerProp is never reached.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetPlayerProp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PPlayerProp a1;
            checkType(l, 2, out a1);
            self.SetPlayerProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The out variable's type, PSnareProp, selects which checkType conversion runs, so each
    /// message-taking binding accepts only its own message type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetSnareProp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PSnareProp a1;
            checkType(l, 2, out a1);
            self.SetSnareProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// PCollectProp goes to SetCollectProp. As with the other message setters, only the flag is
    /// returned, so Lua gets no value from the call itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetCollectProp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PCollectProp a1;
            checkType(l, 2, out a1);
            self.SetCollectProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// SetAvatar takes a PAvatar from slot 2; the order is the same as in SetActorProp: convert,
    /// call, then push the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetAvatar(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PAvatar a1;
            checkType(l, 2, out a1);
            self.SetAvatar(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// PFighterProp at slot 2. An exception from SetFighterProp itself, not only from the
    /// conversion, reaches the same catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetFighterProp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PFighterProp a1;
            checkType(l, 2, out a1);
            self.SetFighterProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// PItemProp at slot 2; this is the last of the message-taking methods, and reg adds it just
    /// before the first property.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetItemProp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.PItemProp a1;
            checkType(l, 2, out a1);
            self.SetItemProp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Getter form shared by every get_ callback below: self from slot 1, then the flag, then the
    /// property value, for a count of 2. No input beyond self is read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gotWeapons(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.gotWeapons);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Setter form shared by every set_ callback below: the new value at slot 2 is converted to the
    /// property's C# type by checkType and only then assigned, so a failed conversion leaves the
    /// old value in place.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gotWeapons(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.gotWeapons = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // Reached for a bad self as well as a bad value; in both cases gotWeapons is not
            // written.
            return error(l, e);
        }
    }
    /// <summary>
    /// pkValue is an int in both directions, so a value read with the getter can be written back
    /// unchanged with the setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pkValue(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.pkValue);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pkValue(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.pkValue = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// showRedname is exchanged as an int, not a bool. Lua must pass a number, since the setter
    /// asks checkType for an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_showRedname(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.showRedname);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_showRedname(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.showRedname = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// EntityID is a uint. DroperUid further down is the only other uint property, and GetActorGUID
    /// also returns a uint.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_EntityID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.EntityID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// uint has no negative range, so whatever Lua passes, EntityID cannot end up holding a
    /// negative value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_EntityID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            uint v;
            checkType(l, 2, out v);
            self.EntityID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Level is a plain int. The binding does no range check, so any value checkType accepts is
    /// stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Level(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Level);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Level(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.Level = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// NickName is pushed as currently held. If the property holds null, null is what pushValue
    /// receives.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_NickName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.NickName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The string from slot 2 is assigned with no length or content check in this binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_NickName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.NickName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// PKMode is exchanged as an int. The binding does not limit it to any set of values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_PKMode(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.PKMode);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_PKMode(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.PKMode = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// PlayerID is a long, as are guildID, teamID, shieldMax and shield; each of their setters asks
    /// checkType for a long.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_PlayerID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.PlayerID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_PlayerID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.PlayerID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// titleID and titleName are bound as separate members. Each callback here reads or writes only
    /// its own property.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_titleID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.titleID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_titleID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.titleID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// titleName travels as a string both ways; no lookup from titleID is made here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_titleName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.titleName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_titleName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.titleName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// head, body, mainHand and offHand each come as an int ID member and a string name member,
    /// each with its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_headID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.headID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// This callback assigns headID alone; headName is not written by it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_headID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.headID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_headName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.headName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The string from slot 2 replaces headName as a whole.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_headName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.headName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// bodyID follows the same int ID form as headID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_bodyID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.bodyID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Only bodyID is assigned; bodyName keeps whatever it held.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bodyID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.bodyID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// bodyName is pushed as the stored string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_bodyName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.bodyName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bodyName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.bodyName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// mainHandID is an int, paired with the string mainHandName below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_mainHandID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.mainHandID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mainHandID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.mainHandID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// mainHandName is read and pushed after the flag, giving two results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_mainHandName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.mainHandName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mainHandName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.mainHandName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// offHandID is an int, read from and written to the property directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_offHandID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.offHandID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_offHandID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.offHandID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// offHandName mirrors mainHandName: a string in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_offHandName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.offHandName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_offHandName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.offHandName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// footPrintID is an int with no matching name member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_footPrintID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.footPrintID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_footPrintID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.footPrintID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// honorID is an int; the setter asks checkType for an int at slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_honorID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.honorID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_honorID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.honorID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// guildID is a long, paired with the string guildName; the two are written separately.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_guildID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.guildID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_guildID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.guildID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// guildName is pushed as stored and replaced whole by its setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_guildName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.guildName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_guildName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.guildName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// teamID is a long, like guildID and PlayerID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_teamID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.teamID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_teamID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.teamID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// dropOwner is an int, while OwnerUidList further down is a List&lt;long&gt;. The two are
    /// bound independently.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_dropOwner(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.dropOwner);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_dropOwner(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.dropOwner = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// hangup is exchanged as an int, not a bool, so Lua passes a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_hangup(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.hangup);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_hangup(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.hangup = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// marryState is an int, with partnerName as a separate string member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_marryState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.marryState);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_marryState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.marryState = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// partnerName is a string, pushed as stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_partnerName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.partnerName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_partnerName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.partnerName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// shieldMax is a long; writing it here does not touch shield.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_shieldMax(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.shieldMax);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_shieldMax(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.shieldMax = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// shield and shieldMax are set independently. This callback passes the value straight to the
    /// property without comparing it to shieldMax.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_shield(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.shield);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_shield(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.shield = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// serverName is a string, bound apart from the int serverId below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_serverName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.serverName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_serverName(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.serverName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// serverId is an int; note its casing differs from EntityID, and Lua must use the registered
    /// spelling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_serverId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.serverId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_serverId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.serverId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// snareID is an int property, separate from the PSnareProp message taken by SetSnareProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_snareID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.snareID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_snareID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.snareID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// collectID is an int property, separate from the PCollectProp message taken by
    /// SetCollectProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_collectID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.collectID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_collectID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.collectID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The getter hands the ModelInfoECont object to pushValue as is. The setter replaces the whole
    /// object with the one converted from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_baseModelInfoECont(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.baseModelInfoECont);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_baseModelInfoECont(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            CusProtobuf.ModelInfoECont v;
            checkType(l, 2, out v);
            self.baseModelInfoECont = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// campID is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_campID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.campID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_campID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.campID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// invadeID is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_invadeID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.invadeID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_invadeID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.invadeID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// petItemID is an int, bound apart from PetEntityID further down.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_petItemID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.petItemID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_petItemID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.petItemID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// isPick is a bool, like gotWeapons and IsDizzy, the only bool properties with setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isPick(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isPick);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isPick(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.isPick = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// ActorType has a getter only; reg passes null in place of a setter for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ActorType(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ActorType);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// TypeID is an int and, unlike ActorType, can be written from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_TypeID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.TypeID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_TypeID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.TypeID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Radius is a float. Height, DieFlyDis, HitShakeDis, Scale and Size below are floats too, and
    /// their setters ask checkType for a float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Radius(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Radius);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Radius(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.Radius = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Height is read and pushed as a float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Height(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Height);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Height(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.Height = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// DieFlyDis is a float in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_DieFlyDis(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.DieFlyDis);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_DieFlyDis(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.DieFlyDis = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// HitShakeDis is a float in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_HitShakeDis(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.HitShakeDis);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_HitShakeDis(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.HitShakeDis = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Scale is a float, bound separately from Size; setting one leaves the other alone in this
    /// binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Scale(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Scale);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Scale(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.Scale = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Size is a float, with its own setter below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Size(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Size);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Size(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.Size = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// wingID is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_wingID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.wingID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_wingID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.wingID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// MonsterID is an int, separate from BossId below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MonsterID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MonsterID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_MonsterID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.MonsterID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// BossId is an int; note its casing differs from MonsterID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_BossId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.BossId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_BossId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.BossId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// CreateTime is exchanged as an int; the binding does not convert or interpret it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CreateTime(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.CreateTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_CreateTime(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.CreateTime = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// HP is a ulong, as are MaxHP, MP and MaxMP; their setters ask checkType for a ulong.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_HP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.HP);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_HP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            ulong v;
            checkType(l, 2, out v);
            self.HP = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            // A failed ulong conversion lands here, and HP keeps its old value because the
            // assignment never ran.
            return error(l, e);
        }
    }
    /// <summary>
    /// MaxHP and HP are written independently. set_HP does not compare the new value against MaxHP.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MaxHP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MaxHP);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_MaxHP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            ulong v;
            checkType(l, 2, out v);
            self.MaxHP = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// MP is a ulong, paired with MaxMP but written on its own.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MP);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_MP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            ulong v;
            checkType(l, 2, out v);
            self.MP = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// MaxMP is a ulong; setting it does not adjust MP in this binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MaxMP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MaxMP);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_MaxMP(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            ulong v;
            checkType(l, 2, out v);
            self.MaxMP = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Morph is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Morph(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Morph);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Morph(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.Morph = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// ChModel is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ChModel(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ChModel);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ChModel(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.ChModel = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// MoveSpeed is a float with a setter, while MoveSpeedScale below is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MoveSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MoveSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_MoveSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.MoveSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// BaseMoveSpeed has a setter, whereas BaseAttackSpeed further down has none.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_BaseMoveSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.BaseMoveSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_BaseMoveSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.BaseMoveSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// IsDizzy is a bool, assigned from slot 2 like isPick.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_IsDizzy(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.IsDizzy);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_IsDizzy(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.IsDizzy = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// MoveSpeedScale is read-only here: there is no set_MoveSpeedScale, and reg passes null for
    /// its setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MoveSpeedScale(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MoveSpeedScale);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// AttackSpeed is a float with a setter; its Base and Scale counterparts are read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_AttackSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.AttackSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_AttackSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.AttackSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// BaseAttackSpeed has a getter only, so Lua can read it but this binding offers no way to
    /// assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_BaseAttackSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.BaseAttackSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// AttackSpeedScale is read-only, like MoveSpeedScale.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_AttackSpeedScale(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.AttackSpeedScale);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// RushSpeed is a float in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_RushSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.RushSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_RushSpeed(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.RushSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// MountID is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_MountID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.MountID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_MountID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.MountID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// FowingLightId is bound under exactly this spelling; Lua must use the same name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_FowingLightId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.FowingLightId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_FowingLightId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.FowingLightId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// FantasyId is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_FantasyId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.FantasyId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_FantasyId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.FantasyId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// PetEntityID is exchanged as an int, unlike EntityID, which uses uint.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_PetEntityID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.PetEntityID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_PetEntityID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.PetEntityID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// FollowerID is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_FollowerID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.FollowerID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_FollowerID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.FollowerID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// EscortID is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_EscortID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.EscortID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_EscortID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.EscortID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// BabyId is an int with a setter, while ShowBabyId below is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_BabyId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.BabyId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_BabyId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.BabyId = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// ShowBabyId has a getter only; no setter callback exists for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ShowBabyId(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ShowBabyId);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// IsPlayer is read-only; reg passes null for its setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_IsPlayer(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.IsPlayer);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// ItemID is an int, bound apart from the PItemProp message taken by SetItemProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ItemID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ItemID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ItemID(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.ItemID = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// DroperUid is a uint, like EntityID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_DroperUid(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.DroperUid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_DroperUid(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            uint v;
            checkType(l, 2, out v);
            self.DroperUid = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// ItemNum is an int; the binding does no range check on it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ItemNum(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ItemNum);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ItemNum(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.ItemNum = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// The getter hands the List&lt;long&gt; object itself to pushValue.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_OwnerUidList(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.OwnerUidList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OwnerUidList(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            System.Collections.Generic.List<long> v;
            checkType(l, 2, out v);
            // The list from slot 2 is assigned as a whole; nothing is merged with the old list's
            // contents.
            self.OwnerUidList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// ItemState is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ItemState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ItemState);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ItemState(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.ItemState = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// StonePoint is an int in both directions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_StonePoint(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.StonePoint);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_StonePoint(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.StonePoint = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// CusJsonString is a plain string property. No JSON is parsed or checked here; the text is
    /// stored and returned as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CusJsonString(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.CusJsonString);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_CusJsonString(IntPtr l)
    {
        try
        {
            EVVONEX.Core.ActorData self = (EVVONEX.Core.ActorData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.CusJsonString = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Registers every callback above on the Lua type. New bindings must be added between the
    /// getTypeTable and createTypeMetatable calls.
    /// </summary>
    static public void reg(IntPtr l)
    {
        // The Lua-side name is BF.Core.ActorData, while the C# type is EVVONEX.Core.ActorData; Lua
        // scripts use the former.
        getTypeTable(l, "BF.Core.ActorData");
        // The first eleven entries add methods by callback alone, with no name string; the
        // property entries after them pass the Lua name, getter and setter explicitly.
        addMember(l, SetModelInfo);
        addMember(l, SetBaseInfo);
        addMember(l, SetActorProp);
        addMember(l, GetActorGUID);
        addMember(l, SetActorPropValue);
        addMember(l, SetPlayerProp);
        addMember(l, SetSnareProp);
        addMember(l, SetCollectProp);
        addMember(l, SetAvatar);
        addMember(l, SetFighterProp);
        addMember(l, SetItemProp);
        // The name string is what Lua indexes, so it must match the spelling exactly, casing
        // included.
        addMember(l, "gotWeapons", get_gotWeapons, set_gotWeapons, true);
        addMember(l, "pkValue", get_pkValue, set_pkValue, true);
        addMember(l, "showRedname", get_showRedname, set_showRedname, true);
        addMember(l, "EntityID", get_EntityID, set_EntityID, true);
        addMember(l, "Level", get_Level, set_Level, true);
        addMember(l, "NickName", get_NickName, set_NickName, true);
        addMember(l, "PKMode", get_PKMode, set_PKMode, true);
        addMember(l, "PlayerID", get_PlayerID, set_PlayerID, true);
        addMember(l, "titleID", get_titleID, set_titleID, true);
        addMember(l, "titleName", get_titleName, set_titleName, true);
        addMember(l, "headID", get_headID, set_headID, true);
        addMember(l, "headName", get_headName, set_headName, true);
        addMember(l, "bodyID", get_bodyID, set_bodyID, true);
        addMember(l, "bodyName", get_bodyName, set_bodyName, true);
        addMember(l, "mainHandID", get_mainHandID, set_mainHandID, true);
        addMember(l, "mainHandName", get_mainHandName, set_mainHandName, true);
        addMember(l, "offHandID", get_offHandID, set_offHandID, true);
        addMember(l, "offHandName", get_offHandName, set_offHandName, true);
        addMember(l, "footPrintID", get_footPrintID, set_footPrintID, true);
        addMember(l, "honorID", get_honorID, set_honorID, true);
        addMember(l, "guildID", get_guildID, set_guildID, true);
        addMember(l, "guildName", get_guildName, set_guildName, true);
        addMember(l, "teamID", get_teamID, set_teamID, true);
        addMember(l, "dropOwner", get_dropOwner, set_dropOwner, true);
        addMember(l, "hangup", get_hangup, set_hangup, true);
        addMember(l, "marryState", get_marryState, set_marryState, true);
        addMember(l, "partnerName", get_partnerName, set_partnerName, true);
        addMember(l, "shieldMax", get_shieldMax, set_shieldMax, true);
        addMember(l, "shield", get_shield, set_shield, true);
        addMember(l, "serverName", get_serverName, set_serverName, true);
        addMember(l, "serverId", get_serverId, set_serverId, true);
        addMember(l, "snareID", get_snareID, set_snareID, true);
        addMember(l, "collectID", get_collectID, set_collectID, true);
        addMember(l, "baseModelInfoECont", get_baseModelInfoECont, set_baseModelInfoECont, true);
        addMember(l, "campID", get_campID, set_campID, true);
        addMember(l, "invadeID", get_invadeID, set_invadeID, true);
        addMember(l, "petItemID", get_petItemID, set_petItemID, true);
        addMember(l, "isPick", get_isPick, set_isPick, true);
        // Null is passed where no set_ callback exists. Six properties are registered this way:
        // ActorType, MoveSpeedScale, BaseAttackSpeed, AttackSpeedScale, ShowBabyId and IsPlayer.
        addMember(l, "ActorType", get_ActorType, null, true);
        addMember(l, "TypeID", get_TypeID, set_TypeID, true);
        addMember(l, "Radius", get_Radius, set_Radius, true);
        addMember(l, "Height", get_Height, set_Height, true);
        addMember(l, "DieFlyDis", get_DieFlyDis, set_DieFlyDis, true);
        addMember(l, "HitShakeDis", get_HitShakeDis, set_HitShakeDis, true);
        addMember(l, "Scale", get_Scale, set_Scale, true);
        addMember(l, "Size", get_Size, set_Size, true);
        addMember(l, "wingID", get_wingID, set_wingID, true);
        addMember(l, "MonsterID", get_MonsterID, set_MonsterID, true);
        addMember(l, "BossId", get_BossId, set_BossId, true);
        addMember(l, "CreateTime", get_CreateTime, set_CreateTime, true);
        addMember(l, "HP", get_HP, set_HP, true);
        addMember(l, "MaxHP", get_MaxHP, set_MaxHP, true);
        addMember(l, "MP", get_MP, set_MP, true);
        addMember(l, "MaxMP", get_MaxMP, set_MaxMP, true);
        addMember(l, "Morph", get_Morph, set_Morph, true);
        addMember(l, "ChModel", get_ChModel, set_ChModel, true);
        addMember(l, "MoveSpeed", get_MoveSpeed, set_MoveSpeed, true);
        addMember(l, "BaseMoveSpeed", get_BaseMoveSpeed, set_BaseMoveSpeed, true);
        addMember(l, "IsDizzy", get_IsDizzy, set_IsDizzy, true);
        // Read-only entry: getter only, with null for the setter.
        addMember(l, "MoveSpeedScale", get_MoveSpeedScale, null, true);
        addMember(l, "AttackSpeed", get_AttackSpeed, set_AttackSpeed, true);
        addMember(l, "BaseAttackSpeed", get_BaseAttackSpeed, null, true);
        addMember(l, "AttackSpeedScale", get_AttackSpeedScale, null, true);
        addMember(l, "RushSpeed", get_RushSpeed, set_RushSpeed, true);
        addMember(l, "MountID", get_MountID, set_MountID, true);
        addMember(l, "FowingLightId", get_FowingLightId, set_FowingLightId, true);
        addMember(l, "FantasyId", get_FantasyId, set_FantasyId, true);
        addMember(l, "PetEntityID", get_PetEntityID, set_PetEntityID, true);
        addMember(l, "FollowerID", get_FollowerID, set_FollowerID, true);
        addMember(l, "EscortID", get_EscortID, set_EscortID, true);
        addMember(l, "BabyId", get_BabyId, set_BabyId, true);
        // ShowBabyId and IsPlayer below are the last two getter-only entries.
        addMember(l, "ShowBabyId", get_ShowBabyId, null, true);
        addMember(l, "IsPlayer", get_IsPlayer, null, true);
        addMember(l, "ItemID", get_ItemID, set_ItemID, true);
        addMember(l, "DroperUid", get_DroperUid, set_DroperUid, true);
        addMember(l, "ItemNum", get_ItemNum, set_ItemNum, true);
        addMember(l, "OwnerUidList", get_OwnerUidList, set_OwnerUidList, true);
        addMember(l, "ItemState", get_ItemState, set_ItemState, true);
        addMember(l, "StonePoint", get_StonePoint, set_StonePoint, true);
        addMember(l, "CusJsonString", get_CusJsonString, set_CusJsonString, true);
        // Runs after every member has been added. It passes the C# type that the callbacks cast
        // self to.
        createTypeMetatable(l, null, typeof(EVVONEX.Core.ActorData));
    }
}
