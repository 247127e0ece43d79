/// <summary>
/// Exposes EVVONEX.UI.ButtonView to Lua scripts through SLua. Each static wrapper reads its target
/// object from stack slot 1 and its arguments from slot 2 onward, calls the matching ButtonView
/// member, and returns how many values it pushed. A successful call pushes true first, then any
/// result, so Lua always gets a status flag before the value. Exceptions are caught and passed to
/// error, whose return value becomes the count. reg publishes the wrappers to a Lua state: it opens
/// the type table, adds the methods and properties, and only then builds the metatable with the
/// constructor and UIComponent as the base.
/// </summary>
public class Lua_BF_UI_ButtonView : SLua.LuaObject
{
    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int constructor(global::System.IntPtr l)
    {
        try
        {
            // The object is created with no arguments, so this wrapper ignores any values Lua
            // passes to the constructor.
            EVVONEX.UI.ButtonView o = new EVVONEX.UI.ButtonView();
            // Two values go back, the true status flag and the new object, which matches the
            // return count of 2.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (global::System.Exception e)
        {
            // error turns the caught exception into the Lua-side result, and its return value is
            // handed straight back as the number of values pushed.
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int Init(global::System.IntPtr l)
    {
        try
        {
            // Slot 1 holds the receiver of a colon call. If it is not a ButtonView, the cast
            // throws and the exception is reported through error below.
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            EVVONEX.UI.ButtonVO a1;
            // The first real argument sits at slot 2 because slot 1 is the receiver.
            checkType(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            // Only the status flag is returned because Init gives nothing back to Lua.
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetPercentSize(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            float a1;
            checkType(l, 2, out a1);
            self.SetPercentSize(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetImage(global::System.IntPtr l)
    {
        try
        {
            // lua_gettop counts every slot including self, so a call with one argument gives argc
            // 2.
            int argc = global::LuaInterface.LuaDLL.lua_gettop(l);
            // Overloads are tried in order: a Sprite argument is checked first, and a string only
            // if that fails. Reordering the branches changes which overload a value reaches when
            // both checks could accept it.
            if (matchType(l, argc, 2, typeof(UnityEngine.Sprite)))
            {
                EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
                UnityEngine.Sprite a1;
                checkType(l, 2, out a1);
                self.SetImage(a1);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(string)))
            {
                EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                self.SetImage(a1);
                pushValue(l, true);
                return 1;
            }
            // No overload matched. Instead of throwing, the wrapper returns false plus a message,
            // so the Lua caller receives two values and must check the flag itself.
            pushValue(l, false);
            global::LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetColor(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            // The ref form of checkType needs a definitely assigned variable, which is why a
            // default Color is set before the read.
            UnityEngine.Color a1 = default(UnityEngine.Color);
            checkType(l, 2, ref a1);
            self.SetColor(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetColorByString(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            self.SetColorByString(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int Hide(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            // Hide takes no argument, so only slot 1 is read.
            self.Hide();
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int Show(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            self.Show();
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int GetGameObject(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            // The GameObject follows the status flag, giving two returned values.
            UnityEngine.GameObject ret = self.GetGameObject();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int GetRect(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            UnityEngine.Rect ret = self.GetRect();
            pushValue(l, true);
            // The Rect result comes after the true flag, so the return count is 2 rather than 1.
            pushValue(l, ret);
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetText(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            self.SetText(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetGreyImage(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            self.SetGreyImage();
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetNormalImage(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            self.SetNormalImage();
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetTabHighLight(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            bool a1;
            checkType(l, 2, out a1);
            self.SetTabHighLight(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetMatValue(global::System.IntPtr l)
    {
        try
        {
            // argc includes self, so argc 2 means exactly one argument was passed.
            int argc = global::LuaInterface.LuaDLL.lua_gettop(l);
            // With one argument, the int array overload is chosen by count alone, without a
            // matchType check, so whatever value sits in slot 2 goes to checkArray.
            if (argc == 2)
            {
                EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
                int[] a1;
                checkArray(l, 2, out a1);
                self.SetMatValue(a1);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(string), typeof(string)))
            {
                EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                self.SetMatValue(a1, a2);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(string), typeof(UnityEngine.Color)))
            {
                EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                // The ref read needs a definitely assigned variable here too, the same as in
                // SetColor.
                UnityEngine.Color a2 = default(UnityEngine.Color);
                checkType(l, 3, ref a2);
                self.SetMatValue(a1, a2);
                pushValue(l, true);
                return 1;
            }
            else if (matchType(l, argc, 2, typeof(string), typeof(int)))
            {
                EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
                string a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                self.SetMatValue(a1, a2);
                pushValue(l, true);
                return 1;
            }
            // Reached when no count or type pattern fits. It returns false and a message instead
            // of raising an error.
            pushValue(l, false);
            global::LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetCheckBox(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            bool a1;
            checkType(l, 2, out a1);
            // SetCheckBox is the only setter here whose bool result goes back to Lua, after the
            // status flag.
            bool ret = self.SetCheckBox(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetItemIcons(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            int[] a1;
            checkArray(l, 2, out a1);
            self.SetItemIcons(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int SetItemIconsSelected(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            self.SetItemIconsSelected(a1);
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int get_bvo(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            pushValue(l, true);
            // This getter backs the bvo property registered in reg. It returns the flag and the
            // current value.
            pushValue(l, self.bvo);
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int set_bvo(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            EVVONEX.UI.ButtonVO v;
            checkType(l, 2, out v);
            // Assigns bvo directly, without calling Init.
            self.bvo = v;
            pushValue(l, true);
            return 1;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static public int get_ViewID(global::System.IntPtr l)
    {
        try
        {
            EVVONEX.UI.ButtonView self = (EVVONEX.UI.ButtonView)checkSelf(l);
            pushValue(l, true);
            // ViewID has only this getter. reg passes null as its setter, so Lua code cannot
            // assign it.
            pushValue(l, self.ViewID);
            return 2;
        }
        catch (global::System.Exception e)
        {
            return error(l, e);
        }
    }

    static public void reg(global::System.IntPtr l)
    {

        // Opens the Lua type table under the name BF.UI.ButtonView, which is the name Lua code
        // must use, not the C# namespace. The addMember calls below write into this table, so it
        // has to be opened first.
        getTypeTable(l,"BF.UI.ButtonView");

        // Adds each method wrapper above to the open type table so Lua can call it on ButtonView
        // objects.
        addMember(l, Init);
        addMember(l, SetPercentSize);
        addMember(l, SetImage);
        addMember(l, SetColor);
        addMember(l, SetColorByString);
        addMember(l, Hide);
        addMember(l, Show);
        addMember(l, GetGameObject);
        addMember(l, GetRect);
        addMember(l, SetText);
        addMember(l, SetGreyImage);
        addMember(l, SetNormalImage);
        addMember(l, SetTabHighLight);
        addMember(l, SetMatValue);
        addMember(l, SetCheckBox);
        addMember(l, SetItemIcons);
        addMember(l, SetItemIconsSelected);
        // bvo gets both a getter and a setter, and ViewID below gets only a getter. The trailing
        // true marks them as instance members.
        addMember(l, "bvo", get_bvo, set_bvo, true);
        addMember(l, "ViewID", get_ViewID, null, true);

        // Built last so it covers every member added above. It attaches constructor so Lua can
        // create instances and names UIComponent as the parent type.
        createTypeMetatable(l, constructor, typeof(EVVONEX.UI.ButtonView), typeof(EVVONEX.UI.UIComponent));
    }
}
