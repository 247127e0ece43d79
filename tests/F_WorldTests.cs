// Part F, jobs 17-25: the world from the program's start, with the game server stand-in running
// in-process on loopback (GAME_SERVER points the client at it): login as the scripts would, the
// server's TransferSceneRsp/EnterDupRsp/EnterViewRsp take the client into scene 1001 (data/tables,
// data/package from data/world), and the server's pushes drive the other actors.
using System;
using System.Collections.Generic;
using System.Linq;
using CusProtobuf;
using EVVONEX.Core;
using EVVONEX.Net;
using EVVONEX.Scene;
using GameServerStandIn;
using SLua;
using UnityEngine;
using Xunit;

static class FWorld
{
    public const int Scene = 1001;

    public static string LogText
    {
        get
        {
            List<string> logs = DBoot.Logs;
            string[] marks = { "fail", "Fail", "error", "Error", "失败", "错误", "不成功", "为空", "获取不到", "null" };
            return string.Join(" | ", Errors.Take(6).Concat(logs.Where(l => marks.Any(m => l.Contains(m))).Take(10)).Concat(logs.Skip(Math.Max(0, logs.Count - 5))));
        }
    }

    static readonly List<string> errors = new List<string>();

    static void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception || type == LogType.Error)
        {
            lock (errors) { errors.Add(condition + " @ " + stackTrace); }
        }
    }

    /// <summary>Errors and exceptions the game logged, with their stacks.</summary>
    public static List<string> Errors { get { lock (errors) { return new List<string>(errors); } } }

    public static bool Got(EProtocol code)
    {
        return GameServer.Requests.Any(r => r.Code == (int)code);
    }

    public static List<T> Sent<T>(EProtocol code) where T : class
    {
        return GameServer.Requests.Where(r => r.Code == (int)code).Select(r => ProtobufTool.PDeserialize<T>(r.Body)).ToList();
    }

    /// <summary>
    /// The start up to Lua, the link, the login the scripts do (auth, create and select a role),
    /// then the server's scene: runs until the player is in and ReallyStart has turned input on.
    /// </summary>
    public static Actor EnterScene()
    {
        Environment.SetEnvironmentVariable("GAME_SERVER_SPAWN", "10,0,10");
        Environment.SetEnvironmentVariable("GAME_SERVER_SCENE", Scene.ToString());
        DBoot.Prepare(fresh: true);
        Application.logMessageReceived -= OnLog;
        Application.logMessageReceived += OnLog;
        lock (errors) { errors.Clear(); }
        GameServer.Start(0, System.IO.Path.Combine(DBoot.Repo, "data"));
        GameServer.ResetState();
        GameServer.ClearRecords();
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + GameServer.Port);
        Assert.True(DBoot.BootToLua(), "no LuaStart: " + LogText);
        Assert.True(StaticModuleFunc.Connect("s1.game.example", 9101, false));
        Assert.True(DBoot.RunUntil(() => GameServer.ConnectionCount == 1, 10), "not connected: " + LogText);
        StaticModuleFunc.PostNetworkEvent((int)EProtocol.AuthReq, new ByteArray(new byte[] { 10, 1, 70 }));
        Assert.True(DBoot.RunUntil(() => GameServer.Accounts.Any(a => a.Session != null), 10), "no login: " + LogText);
        StaticModuleFunc.PostNetworkEvent((int)EProtocol.SelectRoleReq, null);
        Assert.True(DBoot.RunUntil(() => LevelManager.Instance.IsRunning, 30),
            "not running: dup " + LevelManager.Instance.CurrentDupID + " loading " + LoadingText() + ": " + LogText);
        return ActorManager.Instance.Player;
    }

    /// <summary>Each load factory's progress, and the player's state, for a failure message.</summary>
    public static string LoadingText()
    {
        var list = (System.Collections.IList)typeof(LoadFactoryManager).GetField("loadFactoryList",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(LoadFactoryManager.Instance);
        string text = "";
        if (list != null)
        {
            foreach (AbstractLoadFactory f in list) text += f.GetType().Name + "=" + f.Process() + " ";
        }
        Actor p = ActorManager.Instance.Player;
        text += "player " + (p == null ? "none" : "entity " + p.IsEntityCreated + " pos " + p.Pos);
        return text;
    }

    public static void Leave()
    {
        StaticModuleFunc.DisConnect();
        DBoot.Stop();
        GameServer.Stop();
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        Environment.SetEnvironmentVariable("GAME_SERVER_SPAWN", null);
        Environment.SetEnvironmentVariable("GAME_SERVER_SCENE", null);
    }
}

public class F_WorldTests
{
    [Fact]
    public void F17_EnterScene_CreatesPlayer_OpensLoadingGate_WaitForStart_ReallyStart()
    {
        try
        {
            Actor player = FWorld.EnterScene();
            Assert.Equal(FWorld.Scene, LevelManager.Instance.CurrentDupID);
            Role role = GameServer.Accounts.Single().Roles.Single();
            Assert.NotNull(player);
            Assert.Equal(role.Uid, player.GUID);
            Assert.True(player.IsEntityCreated);
            Assert.NotNull(player.ActStateControl);
            Assert.IsType<PlayerAIAgent>(player.aiAgent);
            Assert.Equal(new Vector3(10, 0, 10), player.Pos);
            Assert.Equal(1f, LevelManager.Instance.LoadingProgress);
            Assert.True(FWorld.Got(EProtocol.WaitForStartReq));
            Assert.Equal(EPlayerInputModel.OnLineBattle, PlayerIToAController.Instance.CurrentPlayerInputModel);
        }
        finally
        {
            FWorld.Leave();
        }
    }
}
