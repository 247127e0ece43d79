// The GM / debug panel: GMComp in the first scene, as the start puts it with --gm,
// connected to the game server stand-in in-process on loopback as the network tests connect.
// The engine loop draws the panel (OnGUI); the test taps and types through the engine stand-in's
// GUIInput. A GM command goes out as a chat request; "打开LuaInputView" opens the script
// table CommonLuaInputView, which no shipped script defines, so the test defines it as a script would.
using System;
using System.IO;
using System.Linq;
using CusProtobuf;
using EVVONEX.Core;
using EVVONEX.Net;
using GameServerStandIn;
using UnityEngine;
using Xunit;

public class GMTests
{
    [Fact]
    public void GMPanel_SendsACommandAsChatToTheGameServer_AndOpensTheLuaInputView()
    {
        BootSupport.Prepare(fresh: true);
        GameServer.Start(0, Path.Combine(BootSupport.Repo, "data"));
        GameServer.ResetState();
        GameServer.ClearRecords();
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + GameServer.Port);
        try
        {
            Assert.True(BootSupport.BootToLua(gm: true), "the start did not reach LuaStart: " + BootSupport.Dump());
            Assert.True(StaticModuleFunc.Connect("s1.game.example", 9101, false));
            Assert.True(BootSupport.RunUntil(() => GameServer.ConnectionCount == 1, 10));

            // Show GM, the "角色" tab, 10 typed into the first command's field (#lvl {0}), its "请求".
            GUIInput.Click("显示GM");
            EngineLoop.Frame();
            GUIInput.Click("角色");
            EngineLoop.Frame();
            GUIInput.Type("10");
            GUIInput.Click("请求");
            EngineLoop.Frame();
            Assert.True(BootSupport.RunUntil(() => GameServer.Requests.Any(r => r.Code == (int)EProtocol.ChannelChatReq), 10), BootSupport.Dump());
            ChannelChatReq chat = GameServer.Requests.Single(r => r.Code == (int)EProtocol.ChannelChatReq).Body.PDeserialize<ChannelChatReq>();
            Assert.Equal("#lvl 10", chat.content.text);
            Assert.Equal(1, chat.channelType);

            LuaManager.Instance.DoString("CommonLuaInputView = { open = function() CommonLuaInputView.opened = (CommonLuaInputView.opened or 0) + 1 end }");
            GUIInput.Click("打开LuaInputView");
            EngineLoop.Frame();
            Assert.Equal(1.0, LuaManager.Instance.GetLua("CommonLuaInputView")["opened"]);
        }
        finally
        {
            StaticModuleFunc.DisConnect();
            BootSupport.Stop();
            GameServer.Stop();
            Environment.SetEnvironmentVariable("GAME_SERVER", null);
        }
    }
}
