// The protocol contracts through ProtobufTool and the Dealers; the game's
// network layer from the start (StaticModuleFunc, NetworkManager, NetworkPipeline,
// NetworkEventManager, HeartBeat, NetworkStateManager) against the game server stand-in running
// in-process on loopback; the login and enter-game flow into LoginStage, UserDataManager,
// TimeManager and LevelManager. GAME_SERVER points the client at the stand-in, whatever address
// the caller (Lua, here the test in its place) passes to Connect.
using System;
using System.Collections.Generic;
using System.Linq;
using CusProtobuf;
using EVVONEX.Core;
using EVVONEX.Net;
using EVVONEX.UI;
using GameServerStandIn;
using SLua;
using Xunit;

public class NetworkTests
{
    // The address a server list would hand the scripts; the setting sends the link to loopback.
    const string ListedHost = "s1.game.example";
    const int ListedPort = 9101;

    static void StartServer()
    {
        GameServer.Start(0, System.IO.Path.Combine(BootSupport.Repo, "data"));
        GameServer.ResetState();
        GameServer.ClearRecords();
        GameServer.PartLength = GameServer.MaxPartLength;
        GameServer.ClockOffset = 0;
        GameServer.HeartbeatDelay = 0;
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + GameServer.Port);
    }

    // The start up to Lua, then connected as the scripts connect.
    static void BootAndConnect(Action beforeStart = null)
    {
        BootSupport.Prepare(fresh: true);
        StartServer();
        if (beforeStart != null)
        {
            beforeStart();
        }
        Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + BootSupport.Dump());
        Assert.True(StaticModuleFunc.Connect(ListedHost, ListedPort, false));
        Assert.True(BootSupport.RunUntil(() => GameServer.ConnectionCount == 1, 10));
    }

    static void Stop()
    {
        StaticModuleFunc.DisConnect();
        BootSupport.Stop();
        GameServer.Stop();
        GameServer.PartLength = GameServer.MaxPartLength;
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
    }

    static bool Got(EProtocol code)
    {
        return GameServer.Requests.Any(r => r.Code == (int)code);
    }

    [Fact]
    public void Contracts_RoundTripThroughProtobufTool_AndRecycleThroughTheirDealers()
    {
        // A table container as the tables are read.
        TextECont_Assemble table = new TextECont_Assemble();
        table.textEContList.Add(new TextECont { id = 310030, simpleChinese = "网络错误" });
        table.textEContList.Add(new TextECont { id = 7 });
        TextECont_Assemble tableBack = table.PSerialize().PDeserialize<TextECont_Assemble>();
        Assert.Equal(new uint[] { 310030, 7 }, tableBack.textEContList.Select(t => t.id).ToArray());
        Assert.Equal("网络错误", tableBack.textEContList[0].simpleChinese);

        // Sub-messages and lists.
        PActor actor = new PActor { uid = 42, actorType = (int)EActorType.Monster, pos = ProtobufTool.ChangeVector3ToPVector3(new UnityEngine.Vector3(1f, 2f, 3.5f)) };
        actor.props = new PActorPropSet { monsterProp = new PMonsterProp { monsterId = 2001, createTime = 5 } };
        actor.buffInfo = new PFighterBuffInfo();
        actor.buffInfo.buffs.Add(new PBuffInfo { buffId = 5, stackNum = 2 });
        EnterViewRsp view = new EnterViewRsp();
        view.actors.Add(actor);
        byte[] bytes = ProtobufTool.PSerialize(view);
        EnterViewRsp viewBack = ProtobufTool.PDeserialize<EnterViewRsp>(bytes);
        PActor back = viewBack.actors.Single();
        Assert.Equal(42u, back.uid);
        Assert.Equal(new UnityEngine.Vector3(1f, 2f, 3.5f), back.pos.ChangePVector3ToVector3());
        Assert.Equal(UnityEngine.Vector3.zero, back.dir.ChangePVector3ToVector3());
        Assert.Equal(2001, back.props.monsterProp.monsterId);
        Assert.Null(back.props.playerProp);
        Assert.Equal(2, back.buffInfo.buffs[0].stackNum);

        // Recycled through its Dealer: the message and its children come back reset from the pool,
        // and the next message of that type is read into the same object.
        PMonsterProp monster = back.props.monsterProp;
        EnterViewRspDealer.OnRecycle(viewBack);
        Assert.Empty(viewBack.actors);
        Assert.False(monster.createTimeSpecified);
        Assert.Equal(0u, back.uid);
        Assert.Null(back.props);
        Assert.Same(back, ClassLibrary.TryGetInstance(typeof(PActor)));
        Assert.Same(viewBack, ProtobufTool.PDeserialize<EnterViewRsp>(bytes));
        Assert.Equal(42u, viewBack.actors.Single().uid);
    }

    [Fact]
    public void Connect_PostNetworkEvent_DispatchesToCSharpAndLua_DisconnectCloses()
    {
        BootAndConnect();
        try
        {
            Assert.True(StaticModuleFunc.IsConnect());
            List<string> csharp = new List<string>();
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.AuthRsp, (code, body) => csharp.Add(code + ":" + body.PDeserialize<AuthRsp>().session));
            LuaManager.Instance.DoString(@"
                AUTH_RSP = {}
                BF.Core.StaticModuleFunc.RegistNetworkEventListener(22, function(code, ba) AUTH_RSP.code = code; AUTH_RSP.len = ba.Length end)
                BF.Core.StaticModuleFunc.PostNetworkEvent(21, nil)");
            Assert.True(BootSupport.RunUntil(() => csharp.Count == 1, 10), "no AuthRsp: " + string.Join(",", GameServer.Requests.Select(r => r.Code)) + " " + BootSupport.Dump());
            string session = GameServer.Accounts.Single().Session;
            Assert.Equal("22:" + session, csharp[0]);
            LuaTable lua = LuaManager.Instance.GetLua("AUTH_RSP");
            Assert.Equal(22.0, lua["code"]);
            Assert.True(Convert.ToInt32(lua["len"]) > session.Length);

            // A request from C# code, the same way: its index is the next one.
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.RoleListReq, new ByteArray());
            Assert.True(BootSupport.RunUntil(() => Got(EProtocol.RoleListReq), 10));
            List<Received> sent = GameServer.Requests;
            Assert.Equal(sent[sent.Count - 2].Index + 1, sent[sent.Count - 1].Index);

            StaticModuleFunc.DisConnect();
            Assert.False(StaticModuleFunc.IsConnect());
            Assert.True(BootSupport.RunUntil(() => GameServer.ConnectionCount == 0, 10));
            // Sends while disconnected are dropped.
            int count = GameServer.Requests.Count;
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.RoleListReq, null);
            BootSupport.RunFor(0.3);
            Assert.Equal(count, GameServer.Requests.Count);
        }
        finally
        {
            Stop();
        }
    }

    [Fact]
    public void Heartbeat_SetsPing_StoppedServerSeenOffline_TryReconnectConnectsAgain()
    {
        BootAndConnect();
        try
        {
            GameServer.HeartbeatDelay = 60;
            NetworkStateManager.Instance.pingValue = -1;
            // A beat goes out every 4 s of game time; the echoed timestamp gives the round trip.
            Assert.True(BootSupport.RunUntil(() => NetworkStateManager.Instance.pingValue >= 60, 20), "ping " + NetworkStateManager.Instance.pingValue);
            Assert.True(Got(EProtocol.HeartbeatReq));

            // Lua wants reconnects (off only while paying).
            StaticModuleFunc.SetNeedReconnectState(true);
            int port = GameServer.Port;
            GameServer.Stop();
            Assert.True(BootSupport.RunUntil(() => !StaticModuleFunc.IsConnect(), 10), "the stopped server was not seen");
            // Retries fail while the server is away, then one connects once it is back.
            BootSupport.RunFor(0.1);
            Assert.False(StaticModuleFunc.IsConnect());
            GameServer.ClearRecords();
            GameServer.Start(port, System.IO.Path.Combine(BootSupport.Repo, "data"));
            Assert.True(BootSupport.RunUntil(() => StaticModuleFunc.IsConnect() && GameServer.ConnectionCount == 1, 20), "no reconnect: " + BootSupport.Dump());
            // The heartbeat runs again on the new link.
            Assert.True(BootSupport.RunUntil(() => Got(EProtocol.HeartbeatReq), 20));

            // The app coming back from the background reconnects too (the progress classes call it).
            NetworkStateManager.Instance.TryReconnect();
            Assert.True(BootSupport.RunUntil(() => StaticModuleFunc.IsConnect() && GameServer.ConnectionCount == 1, 20));
        }
        finally
        {
            Stop();
        }
    }

    [Fact]
    public void Login_Auth_Roles_SelectRole_EnterGame_RoleInit_ServerClock_Scene_CrossServer()
    {
        // The login scene's stand (data/world's prefab_xj): the roles stand at its actorpos.
        UnityEngine.Vector3 stand = new UnityEngine.Vector3(32f, 0f, 32f);
        BootAndConnect();
        try
        {
            GameServer.ClockOffset = 3600 * 1000L;
            // The role list before login: non-zero errCode, ignored by LoginStage.
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.RoleListReq, null);
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.AuthReq, new ByteArray(new byte[] { 10, 3, 97, 98, 99 }));
            Assert.True(BootSupport.RunUntil(() => !string.IsNullOrEmpty(UserDataManager.Instance.Session), 10), "no session: " + BootSupport.Dump());
            Account account = GameServer.Accounts.Single();
            Assert.Equal(account.Session, UserDataManager.Instance.Session);

            Assert.Empty(GameServer.Accounts.Single().Roles);

            // A role of each career (1-4): the role list shows their models at the stand.
            for (int i = 0; i < 4; i++)
            {
                StaticModuleFunc.PostNetworkEvent((int)EProtocol.CreateRoleReq, null);
            }
            Assert.True(BootSupport.RunUntil(() => ActorManager.Instance.GetActorByUID(4) != null, 10), "no role model: " + BootSupport.Dump());
            Actor model = ActorManager.Instance.GetActorByUID(4);
            Assert.Equal(EActorType.LoginActor, model.ActData.ActorType);
            Assert.Equal(5u, model.ActData.EntityID);
            // Parked until the scripts choose it, then at the stand.
            Assert.Equal(UnityEngine.Vector3.one * -500, model.Pos);
            NotificationManager.Instance.PostNotification(ENotificationInfo.selectroleani, 3.0);
            Assert.Equal(stand, model.Pos);

            StaticModuleFunc.PostNetworkEvent((int)EProtocol.SelectRoleReq, null);
            Role role = null;
            Assert.True(BootSupport.RunUntil(() => (role = GameServer.Accounts.Single().Roles.LastOrDefault()) != null && UserDataManager.Instance.NickName == role.Nick, 10),
                "no RoleInitRsp: " + BootSupport.Dump());
            Assert.Equal(role.PlayerId, UserDataManager.Instance.DBID);
            Assert.Equal(role.Career, UserDataManager.Instance.roleType);
            Assert.Equal(role.Level, UserDataManager.Instance.Level);
            Assert.Equal(role.CreateTime, UserDataManager.Instance.CreateTime);
            // The server clock, an hour ahead of the machine's.
            Assert.True(BootSupport.RunUntil(() => TimeManager.Instance.NowTime - Help.GetCurrentTimeStamp() > 1800 * 1000L, 10), "no server time");
            long ahead = TimeManager.Instance.NowTime - Help.GetCurrentTimeStamp();
            Assert.InRange(ahead, 3600 * 1000L - 5000, 3600 * 1000L + 5000);
            // The server sent the role to a scene the tables hold; the client took it.
            Assert.True(BootSupport.RunUntil(() => LevelManager.Instance.CurrentDupID == GameServer.FirstScene, 10),
                "scene " + LevelManager.Instance.CurrentDupID + " not " + GameServer.FirstScene + ": " + BootSupport.Dump());
            // From the login scene to another one the loading screen shows its row's picture.
            LoadingBetweenScene loading = CamManager.Instance.MainCam.GetComponent<LoadingBetweenScene>();
            Assert.NotNull(loading);
            UnityEngine.Object picture = (UnityEngine.Object)typeof(LoadingBetweenScene).GetField("tempTexture",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(loading);
            Assert.True(picture != null && picture.name == "tex_loading_world");
            // The last role (career 4) enters the game as its career's entity.
            Assert.True(BootSupport.RunUntil(() => LevelManager.Instance.IsRunning && ActorManager.Instance.Player != null, 30), "not in the game: " + WorldSupport.LoadingText() + BootSupport.Dump());
            Assert.Equal(5u, ActorManager.Instance.Player.ActData.EntityID);

            // A transfer to a scene no table holds is refused with an errCode; the client stays.
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.TransferSceneReq, new ByteArray(new TransferSceneReq { sceneId = 999999 }.PSerialize()));
            Assert.True(BootSupport.RunUntil(() => Got(EProtocol.TransferSceneReq), 10));
            BootSupport.RunFor(0.3);
            Assert.Equal(GameServer.FirstScene, LevelManager.Instance.CurrentDupID);

            // A cross-server scene (a table row with cross): the server names its server; back
            // from it, the cross-server state is cleared and the role is home again.
            Assert.Equal(0, CrossManager.Instance.serverType);
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.TransferSceneReq, new ByteArray(new TransferSceneReq { sceneId = 1003 }.PSerialize()));
            Assert.True(BootSupport.RunUntil(() => LevelManager.Instance.CurrentDupID == 1003 && CrossManager.Instance.serverType != 0, 10), "no cross scene: " + BootSupport.Dump());
            // The same scene: the transition effect (uifxecont 1307) plays instead.
            Assert.Contains(EffectManager.Instance.EffectProxy.ActivateEffectList, e => e.effectName == "fx_ui_qh");
            Assert.Equal(GameServer.ServerId, CrossManager.Instance.serverId);
            Assert.Equal(1, CrossManager.Instance.serverType);
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.BackServerReq, null);
            Assert.True(BootSupport.RunUntil(() => LevelManager.Instance.CurrentDupID == GameServer.FirstScene, 10), "not back: " + BootSupport.Dump());
            Assert.Equal(0, CrossManager.Instance.serverId);
            Assert.Equal(0, CrossManager.Instance.serverType);
        }
        finally
        {
            Stop();
        }
    }

    [Fact]
    public void ErrorPaths_BodySplitInParts_ConnectToClosedPort()
    {
        BootAndConnect();
        try
        {
            // Every answer in parts of 3 bytes: the pipeline joins them before dispatch.
            GameServer.PartLength = 3;
            List<AuthRsp> got = new List<AuthRsp>();
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.AuthRsp, (code, body) => got.Add(body.PDeserialize<AuthRsp>()));
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.AuthReq, null);
            Assert.True(BootSupport.RunUntil(() => got.Count == 1, 10));
            Assert.Equal(GameServer.Accounts.Single().Session, got[0].session);
            StaticModuleFunc.DisConnect();

            // Nothing listens there: Connect says no and the link stays down.
            GameServer.Stop();
            Assert.False(StaticModuleFunc.Connect(ListedHost, ListedPort, false));
            Assert.False(StaticModuleFunc.IsConnect());
            // The connect-failure box comes up with its three texts from the text table.
            UICompInstance box = null;
            Assert.True(BootSupport.RunUntil(() => (box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip")) != null && box.IsResLoaded, 30));
            Assert.Equal("网络错误", box.GetTextViewByID("title_txt").textComp.text);
            Assert.Equal("无法连接到服务器，请检查网络后重试", box.GetTextViewByID("content_txt").textComp.text);
            Assert.Equal("确定", box.GetButtonViewByID("mid_ok_btn").textComp.text);
        }
        finally
        {
            Stop();
        }
    }
}
