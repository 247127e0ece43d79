/*
 * Lets Lua scripts construct a BlackImgManager, reach the static Instance, read CanvasGO and call
 * its nine methods, under the Lua type name BF.UI.BlackImgManager. Every method wrapper takes the
 * manager from stack index 1, reads at most one argument from index 2, forwards the call and
 * pushes only true. The wrappers impose no order among Init, StartCheck, StopCheck, Update and
 * Destroy. Each one forwards whatever Lua calls, at the moment it is called.
 */
using System;

using LuaInterface;
using SLua;

public class Lua_BF_UI_BlackImgManager : LuaObject
{
    /// <summary>
    /// Pushes a newly built manager. Because this path and get_Instance both exist, Lua code may
    /// end up holding more than one manager object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager o = new EVVONEX.UI.BlackImgManager();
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
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            // Reads nothing beyond self, so any extra arguments passed from Lua are ignored.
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
    static public int StartCheck(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            self.StartCheck();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StopCheck(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            self.StopCheck();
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
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            System.Boolean a1;
            // The flag at index 2 is read as a Lua boolean and passed straight to Update. The
            // wrapper adds no logic of its own.
            checkType(l, 2, out a1);
            self.Update(a1);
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
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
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
    static public int ShowBlackImg(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            System.Int32 a1;
            // This is the only Show or Hide call with an argument: an Int32 read from index 2 and
            // passed on unchanged.
            checkType(l, 2, out a1);
            self.ShowBlackImg(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ShowGuideImg(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            self.ShowGuideImg();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HideBlackImg(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            self.HideBlackImg();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HideGuideImg(IntPtr l)
    {
        try
        {
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            self.HideGuideImg();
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
            pushValue(l, true);
            // Static read with no checkSelf, so it needs no manager on the stack.
            pushValue(l, EVVONEX.UI.BlackImgManager.Instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CanvasGO(IntPtr l)
    {
        try
        {
            // Unlike Instance, CanvasGO is read from the object at index 1, so scripts need a
            // manager first, for example the one from Instance.
            EVVONEX.UI.BlackImgManager self = (EVVONEX.UI.BlackImgManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.CanvasGO);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // Methods are registered by passing the wrappers alone. The two properties get explicit
        // names and null setters, which keeps both read-only from Lua.
        getTypeTable(l, "BF.UI.BlackImgManager");
        addMember(l, Init);
        addMember(l, StartCheck);
        addMember(l, StopCheck);
        addMember(l, Update);
        addMember(l, Destroy);
        addMember(l, ShowBlackImg);
        addMember(l, ShowGuideImg);
        addMember(l, HideBlackImg);
        addMember(l, HideGuideImg);
        addMember(l, "Instance", get_Instance, null, false);
        // The true flag matches get_CanvasGO calling checkSelf, while Instance passes false
        // because its getter reads no object.
        addMember(l, "CanvasGO", get_CanvasGO, null, true);
        // The constructor is attached last, after every member has been added to the table opened
        // by getTypeTable.
        createTypeMetatable(l, constructor, typeof(EVVONEX.UI.BlackImgManager));
    }
}
