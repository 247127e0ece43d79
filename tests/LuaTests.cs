// The game's own LuaManager, brought up by the start (MainEnter ->
// LuaManager.Init -> every bind list registered -> OnLuaInit ... tables -> LuaManager.Start ->
// lua_enter through LoadLUAFile), runs Lua from C# and lets scripts use the game's classes.
using System.Collections.Generic;
using System.Linq;
using EVVONEX.Core;
using SLua;
using Xunit;

public class LuaTests
{
    // Counts the types a script can name: tables under BF, UnityEngine, System and JetBrains that
    // are a registered type (a metatable with __fullname) or an enum (number values only).
    const string CountTypes = @"
        RESULT = {}
        local function count(t, seen)
            local n = 0
            for _, v in pairs(t) do
                if type(v) == 'table' and not seen[v] then
                    seen[v] = true
                    local mt = getmetatable(v)
                    if mt and rawget(mt, '__fullname') then
                        n = n + 1
                    else
                        local any, allnum = false, true
                        for _, x in pairs(v) do any = true if type(x) ~= 'number' then allnum = false end end
                        if any and allnum then n = n + 1 end
                    end
                    n = n + count(v, seen)
                end
            end
            return n
        end
        local seen = {}
        RESULT.types = count(BF, seen) + count(UnityEngine, seen) + count(System, seen) + count(JetBrains, seen)
        RESULT.main = type(main)
        RESULT.space = UnityEngine.Space.Self
        package.loaded.lua_enter = nil
        RESULT.required = require('lua_enter')
        RESULT.missing = pcall(require, 'no_such_script')
    ";

    [Fact]
    public void Start_BringsUpLua_WithEveryBindList_RunsEntryScript_DoStringAndInvoke()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            LuaManager lua = LuaManager.Instance;

            lua.DoString(CountTypes);
            LuaTable result = lua.GetLua("RESULT");
            int bound = SLua.BindUnity.GetBindList().Length + SLua.BindCustom.GetBindList().Length;
            Assert.Equal((double)bound, result["types"]);
            Assert.Equal(1.0, result["space"]);
            // lua_enter was loaded through LoadLUAFile and left its entry function.
            Assert.Equal("function", result["main"]);
            // require goes through the same loader.
            Assert.Equal(true, result["required"]);
            Assert.Equal(false, result["missing"]);

            // The entry script again: it posts what the C# side waits for, in order.
            List<string> commands = new List<string>();
            NotificationManager.Instance.AddCommandListener(NoticeCommand.OPEN_LOGIN, c => commands.Add(c));
            NotificationManager.Instance.AddCommandListener(NoticeCommand.LOGIN_VIEW_LOAD_COMPLETE, c => commands.Add(c));
            lua.Start();
            Assert.Equal(new[] { NoticeCommand.OPEN_LOGIN, NoticeCommand.LOGIN_VIEW_LOAD_COMPLETE }, commands.ToArray());

            // The GM panel's path: a script table's function called by name.
            lua.DoString("CommonLuaInputView = { open = function() RESULT.opened = (RESULT.opened or 0) + 1 end }");
            lua.GetLua("CommonLuaInputView").invoke("open");
            Assert.Equal(1.0, lua.GetLua("RESULT")["opened"]);
            Assert.Null(lua.GetLua("NoSuchTable"));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void Script_CallsGameClasses_GetsErrors_AndHandsFunctionsToCSharp()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            LuaManager lua = LuaManager.Instance;
            List<string> fromLua = new List<string>();
            NotificationManager.Instance.AddCommandListener("FROM_LUA", c => fromLua.Add(c));

            lua.DoString(@"
                RESULT = { commands = 0 }
                local r = RESULT
                local SMF = BF.Core.StaticModuleFunc
                r.version = SMF.GetVersion()
                SMF.PostCommandNotice('FROM_LUA')
                -- BuffInfo(int) and BuffInfo(PBuffInfo): matchType picks the int constructor.
                local b = BF.Core.BuffInfo(7)
                r.poolIndex = b.poolIndex
                b.stackNum = 3
                r.stackNum = b.stackNum
                local t = BF.Core.TaskItem()
                t.taskID = 42
                r.taskID = t.taskID
                r.ctorOk, r.ctorErr = pcall(BF.Core.BuffInfo, 'seven')
                r.setOk, r.setErr = pcall(function() b.stackNum = 'many' end)
                local function onCommand(cmd) r.command = cmd r.commands = r.commands + 1 end
                SMF.RegistCommandEventListener('TO_LUA', onCommand)
                REMOVE_LISTENER = function() SMF.RemoveCommandEventListener('TO_LUA', onCommand) end
                SMF.RegistEventListener(9001, function(id, obj) r.eventId = id r.eventObj = obj end)
            ");
            LuaTable r = lua.GetLua("RESULT");
            Assert.Equal(StaticModuleFunc.GetVersion(), r["version"]);
            Assert.Equal(new[] { "FROM_LUA" }, fromLua.ToArray());
            Assert.Equal(7.0, r["poolIndex"]);
            Assert.Equal(3.0, r["stackNum"]);
            Assert.Equal(42.0, r["taskID"]);
            Assert.Equal(false, r["ctorOk"]);
            Assert.Contains("No matched override function to call", (string)r["ctorErr"]);
            Assert.Equal(false, r["setOk"]);
            Assert.Contains("Int32", (string)r["setErr"]);

            // C# calls the Lua functions later, with its own arguments.
            NotificationManager.Instance.PostCommand("TO_LUA");
            NotificationManager.Instance.PostNotification(9001, "payload");
            Assert.Equal("TO_LUA", r["command"]);
            Assert.Equal(9001.0, r["eventId"]);
            Assert.Equal("payload", r["eventObj"]);
            // The same Lua function gives the same delegate, so Lua can remove its listener.
            lua.DoString("REMOVE_LISTENER()");
            NotificationManager.Instance.PostCommand("TO_LUA");
            Assert.Equal(1.0, r["commands"]);
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}
