/*
 * Exposes the player input controller to Lua scripts as static callbacks that SLua invokes with a
 * raw Lua state pointer. Each instance callback takes the target controller from stack slot 1 with
 * checkSelf and reads further arguments from slot 2 onward. It forwards the call, then pushes true
 * and, for members with a result, the result value. The class keeps no state of its own. reg must
 * run once per Lua state to build the type table, attach every callback and finish with
 * createTypeMetatable, so scripts can construct the type and reach its members.
 */
using System;

using LuaInterface;
using SLua;

/// <summary>
/// Binds BF.Core.PlayerIToAController for Lua. Every callback pushes true first as a success flag, then any
/// result, and returns how many values it pushed.
/// </summary>
public class Lua_BF_Core_PlayerIToAController : LuaObject
{
    /// <summary>
    /// Builds a controller with the parameterless constructor and hands Lua two values: the success
    /// flag, then the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController o = new EVVONEX.Core.PlayerIToAController();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // Any exception thrown inside the try goes to SLua's error helper, including one from
            // the cast or the conversions. The helper's return value becomes the count of values
            // this callback leaves for Lua.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeModel(IntPtr l)
    {
        try
        {
            // Slot 1 holds the receiver because Lua calls members with colon syntax, as in
            // ctrl:ChangeModel(m). If that slot holds another type, the cast throws and the catch
            // below reports it.
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            EVVONEX.Core.EPlayerInputModel a1;
            // The mode argument sits in slot 2, after the receiver, and checkEnum turns it into an
            // EPlayerInputModel before it is forwarded.
            checkEnum(l, 2, out a1);
            self.ChangeModel(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnPlayerEntityCreate(IntPtr l)
    {
        try
        {
            // Methods with no arguments, such as this one, need only the receiver and return just
            // the success flag.
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.OnPlayerEntityCreate();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PlayerAIPerFrame(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.PlayerAIPerFrame();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Destory(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.Destory();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeToLastModel(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.ChangeToLastModel();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PressButtonDown(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            // Lua gets two values here, the flag and the boolean result; for example, a false
            // result from the controller reaches Lua as true, false.
            bool ret = self.PressButtonDown(a1);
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
    static public int HoldButton(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            float a2;
            // The button index comes from slot 2 and the float from slot 3. They are positional,
            // so Lua must pass them in that order.
            checkType(l, 3, out a2);
            self.HoldButton(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ReleaseButtonUp(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            self.ReleaseButtonUp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PressJoystrick(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.PressJoystrick();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ReleaseJoystrick(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.ReleaseJoystrick();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MoveJoystrick(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            UnityEngine.Vector2 a1;
            // The Vector2 comes from slot 2 through SLua's value-type conversion before
            // MoveJoystrick receives it.
            checkType(l, 2, out a1);
            self.MoveJoystrick(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ClickGround(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            UnityEngine.Vector3 a1;
            // The ground point is read from slot 2 as a Vector3. DoubleClickGround below reads its
            // point the same way.
            checkType(l, 2, out a1);
            self.ClickGround(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int DoubleClickGround(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            self.DoubleClickGround(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SelectActor(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            EVVONEX.Core.Actor a1;
            // checkType turns slot 2 into an Actor reference, which is passed straight to
            // SelectActor.
            checkType(l, 2, out a1);
            self.SelectActor(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int TabButtonPress(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            self.TabButtonPress();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AIButtonPress(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            // AIButtonPress takes no argument but returns a boolean, so two values go back to Lua
            // rather than one.
            bool ret = self.AIButtonPress();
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
    static public int Zoom(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            float a1;
            // The zoom amount is a single float from slot 2, forwarded unchanged.
            checkType(l, 2, out a1);
            self.Zoom(a1);
            pushValue(l, true);
            return 1;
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
            // No receiver is checked, because Instance is static. The getter pushes whatever the
            // static property holds when Lua reads it.
            pushValue(l, true);
            pushValue(l, EVVONEX.Core.PlayerIToAController.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CurrentPlayerInputModel(IntPtr l)
    {
        try
        {
            // Instance property getters read the value from the receiver each time Lua indexes the
            // field, so repeated reads follow later changes on the C# side.
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.CurrentPlayerInputModel);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_LastInputModel(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.LastInputModel);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_JoyStrickInWorldDir(IntPtr l)
    {
        try
        {
            EVVONEX.Core.PlayerIToAController self = (EVVONEX.Core.PlayerIToAController)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.JoyStrickInWorldDir);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // getTypeTable opens the Lua table named BF.Core.PlayerIToAController. Scripts must use
        // this BF.Core path even though the C# type lives in EVVONEX.Core.
        getTypeTable(l, "BF.Core.PlayerIToAController");
        // Each single-callback addMember registers a method under the callback's own name, so Lua
        // calls it by the same name the C# method has.
        addMember(l, ChangeModel);
        addMember(l, OnPlayerEntityCreate);
        addMember(l, PlayerAIPerFrame);
        addMember(l, Destory);
        addMember(l, ChangeToLastModel);
        addMember(l, PressButtonDown);
        addMember(l, HoldButton);
        addMember(l, ReleaseButtonUp);
        addMember(l, PressJoystrick);
        addMember(l, ReleaseJoystrick);
        addMember(l, MoveJoystrick);
        addMember(l, ClickGround);
        addMember(l, DoubleClickGround);
        addMember(l, SelectActor);
        addMember(l, TabButtonPress);
        addMember(l, AIButtonPress);
        addMember(l, Zoom);
        // The false flag registers Instance as a static property, read from the type table itself.
        // The three entries below pass true and are read through an object. No entry in this class
        // passes a setter, so all four are read-only from Lua.
        addMember(l, "Instance", get_Instance, null, false);
        addMember(l, "CurrentPlayerInputModel", get_CurrentPlayerInputModel, null, true);
        addMember(l, "LastInputModel", get_LastInputModel, null, true);
        addMember(l, "JoyStrickInWorldDir", get_JoyStrickInWorldDir, null, true);
        // This call comes last, after every member is on the table. It ties the finished table and
        // the constructor callback to the C# type.
        createTypeMetatable(l, constructor, typeof(EVVONEX.Core.PlayerIToAController));
    }
}
