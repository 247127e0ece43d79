// The world from the program's start, with the game server stand-in running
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
using EVVONEX.UI;
using GameServerStandIn;
using SLua;
using UnityEngine;
using Xunit;

/// <summary>
/// Boots the client in-process against a local game server, logs in, enters a scene, then checks
/// how the client reacts to server pushes and simulated input. WorldSupport holds the shared
/// plumbing: it collects logged errors, reads the requests the server recorded, builds monster
/// messages, and pushes them to the scene. Every test calls EnterScene first and Leave in a finally
/// block. That order matters because the server, the boot helpers, the error list and the process
/// environment variables are all static and shared by every test. Tests make an action happen and
/// then poll with Run until the expected client state appears, each wait with its own time limit.
/// </summary>
static class WorldSupport
{
    /// <summary>
    /// Default scene for EnterScene and the only scene Push sends to. Tests that have moved the
    /// client elsewhere call GameServer.PushToScene with that scene's id instead.
    /// </summary>
    public const int Scene = 1001;

    /// <summary>
    /// Text appended to assertion failure messages. It joins the first six logged errors, up to ten
    /// log lines containing a marker, and the last five log lines. These groups can overlap, so the
    /// same line may appear twice.
    /// </summary>
    public static string LogText
    {
        get
        {
            List<string> logs = BootSupport.Logs;
            // Markers are matched with case-sensitive Contains, so both the capitalised and
            // lower-case forms are listed; "null" matches anywhere inside a line.
            string[] marks = { "fail", "Fail", "error", "Error", "失败", "错误", "不成功", "为空", "获取不到", "null" };
            // Math.Max keeps the Skip count from going negative. With 3 logs it is Skip(0) and all
            // three show; with 12 logs it is Skip(7), which leaves the last five.
            return string.Join(" | ", Errors.Take(6).Concat(logs.Where(l => marks.Any(m => l.Contains(m))).Take(10)).Concat(logs.Skip(Math.Max(0, logs.Count - 5))));
        }
    }

    /// <summary>
    /// Filled by OnLog and read through Errors, and every access locks the list itself. EnterScene
    /// clears it, so it only holds what the current test produced.
    /// </summary>
    static readonly List<string> errors = new List<string>();

    /// <summary>
    /// Handler for Application.logMessageReceived. It keeps only Error and Exception entries, each
    /// with its stack trace; ordinary logs, warnings and asserts are dropped.
    /// </summary>
    static void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception || type == LogType.Error)
        {
            lock (errors) { errors.Add(condition + " @ " + stackTrace); }
        }
    }

    /// <summary>Errors and exceptions the game logged, with their stacks.</summary>
    public static List<string> Errors { get { lock (errors) { return new List<string>(errors); } } }

    /// <summary>
    /// True if the server recorded any request with this code since its last ClearRecords. Tests
    /// clear the records just before an action so that only requests caused by that action count.
    /// </summary>
    public static bool Got(EProtocol code)
    {
        return GameServer.Requests.Any(r => r.Code == (int)code);
    }

    /// <summary>
    /// Deserializes the body of every recorded request with this code into T, in the order the
    /// server recorded them. So First is the earliest request and Last is the latest.
    /// </summary>
    public static List<T> Sent<T>(EProtocol code) where T : class
    {
        return GameServer.Requests.Where(r => r.Code == (int)code).Select(r => ProtobufTool.PDeserialize<T>(r.Body)).ToList();
    }

    /// <summary>
    /// The start up to Lua, the link, the login the scripts do (auth, then select a role, which the
    /// server creates for a new account), then the server's scene: runs until the player is in and
    /// ReallyStart has turned input on.
    /// </summary>
    public static Actor EnterScene(int scene = Scene)
    {
        // Spawn point the server is given; the tests check for the player at (10,0,10) right after
        // entry.
        Environment.SetEnvironmentVariable("GAME_SERVER_SPAWN", "10,0,10");
        // Scene id passed as text, which lets SceneAmbience enter 1002 instead of the default.
        Environment.SetEnvironmentVariable("GAME_SERVER_SCENE", scene.ToString());
        BootSupport.Prepare(fresh: true);
        // Removing the handler before adding it keeps exactly one subscription when several tests
        // run in one process. Removing a handler that was never added does nothing.
        Application.logMessageReceived -= OnLog;
        Application.logMessageReceived += OnLog;
        // Cleared per entry so that Assert.Empty(Errors) in a test sees only this run's errors.
        lock (errors) { errors.Clear(); }
        // The server is started with port 0, and the address handed to the client is built from
        // GameServer.Port afterwards, not from a fixed number.
        GameServer.Start(0, System.IO.Path.Combine(BootSupport.Repo, "data"));
        // State and request records left over from an earlier test are wiped. Tests depend on
        // this, for example Accounts.Single() and Roles.Single() expect exactly one account and
        // one role.
        GameServer.ResetState();
        GameServer.ClearRecords();
        // Set only after Start, because the port is known only then.
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + GameServer.Port);
        // Every later step needs the Lua side running, so a failed boot fails the test here with
        // the log text.
        Assert.True(BootSupport.BootToLua(), "no LuaStart: " + LogText);
        // As the scripts do: the battle UI (the joystick) shows in the scenes.
        StaticModuleFunc.SetUICanShow(true);
        // Connect must report success. The link only counts as up once the server sees the
        // connection on the next line.
        Assert.True(StaticModuleFunc.Connect("s1.game.example", 9101, false));
        // Waits up to 10 seconds for exactly one server connection; a second connection would keep
        // this waiting until it times out.
        Assert.True(BootSupport.RunUntil(() => GameServer.ConnectionCount == 1, 10), "not connected: " + LogText);
        // The AuthReq body is a fixed byte sequence. Login counts as done once some account on the
        // server has a session.
        StaticModuleFunc.PostNetworkEvent((int)EProtocol.AuthReq, new ByteArray(new byte[] { 10, 1, 70 }));
        Assert.True(BootSupport.RunUntil(() => GameServer.Accounts.Any(a => a.Session != null), 10), "no login: " + LogText);
        // SelectRoleReq goes out with no body; after it, the server's scene messages take the
        // client into the level.
        StaticModuleFunc.PostNetworkEvent((int)EProtocol.SelectRoleReq, null);
        // The longest wait, 30 seconds, because it covers scene loading. On failure the message
        // also carries the current dup id and each loader's progress.
        Assert.True(BootSupport.RunUntil(() => LevelManager.Instance.IsRunning, 30),
            "not running: dup " + LevelManager.Instance.CurrentDupID + " loading " + LoadingText() + ": " + LogText);
        // Returns whatever the actor manager holds as the player once the level runs.
        return ActorManager.Instance.Player;
    }

    /// <summary>Each load factory's progress, and the player's state, for a failure message.</summary>
    public static string LoadingText()
    {
        // Reads the manager's private loadFactoryList field through reflection, so the field's
        // name is part of what this helper depends on.
        var list = (System.Collections.IList)typeof(LoadFactoryManager).GetField("loadFactoryList",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(LoadFactoryManager.Instance);
        string text = "";
        // If the list has not been created yet, only the player's part of the text is added.
        if (list != null)
        {
            // Each factory's type name with its Process() value, for example "SomeFactory=0.5 ".
            foreach (AbstractLoadFactory f in list) text += f.GetType().Name + "=" + f.Process() + " ";
        }
        Actor p = ActorManager.Instance.Player;
        // Reports "none" when there is no player yet; otherwise whether its entity exists and its
        // position.
        text += "player " + (p == null ? "none" : "entity " + p.IsEntityCreated + " pos " + p.Pos);
        return text;
    }

    /// <summary>A monster of the table's row 2001 (camp 2, the player's enemy) at pos.</summary>
    public static PActor Monster(uint uid, Vector3 pos)
    {
        // Monster properties: row 2001, level 1, 500 of 500 hp, move speed 3, camp 2.
        PActorPropSet props = new PActorPropSet
        {
            monsterProp = new PMonsterProp { monsterId = 2001, level = 1 },
            fighterProp = new PFighterProp { hp = 500, hpmax = 500, movespeed = 3f, camp = 2 },
        };
        // pos and des are the same point, so no destination elsewhere is given, and dir faces +z.
        // The empty buff info fills the field, as in the other built actors.
        return new PActor
        {
            uid = uid, actorType = (int)EActorType.Monster, props = props,
            pos = P(pos), des = P(pos), dir = P(new Vector3(0, 0, 1)), buffInfo = new PFighterBuffInfo(),
        };
    }

    /// <summary>
    /// Converts a Unity vector to the protocol vector type every message here uses.
    /// </summary>
    public static PVector3 P(Vector3 v)
    {
        return ProtobufTool.ChangeVector3ToPVector3(v);
    }

    /// <summary>
    /// Always sends to Scene (1001), whichever scene the client is in at the moment.
    /// </summary>
    public static void Push<T>(EProtocol code, T msg) where T : class
    {
        GameServer.PushToScene(Scene, code, msg);
    }

    /// <summary>
    /// Polls the condition through BootSupport.RunUntil, with 10 seconds as the default limit.
    /// </summary>
    public static bool Run(Func<bool> done, double seconds = 10)
    {
        return BootSupport.RunUntil(done, seconds);
    }

    /// <summary>
    /// Gives NoneState while the actor has no state control yet, so polling loops can call it on
    /// actors that are still loading without a null dereference.
    /// </summary>
    public static ECharactorStateECont State(Actor a)
    {
        return a.ActStateControl == null ? ECharactorStateECont.NoneState : a.ActStateControl.currentState;
    }

    /// <summary>
    /// Takes things down in order: client link, then client boot, then server. Then it clears the
    /// three variables so the next EnterScene starts without them. Every test calls it in finally,
    /// so this runs even after a failed assertion.
    /// </summary>
    public static void Leave()
    {
        StaticModuleFunc.DisConnect();
        BootSupport.Stop();
        GameServer.Stop();
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        Environment.SetEnvironmentVariable("GAME_SERVER_SPAWN", null);
        Environment.SetEnvironmentVariable("GAME_SERVER_SCENE", null);
    }
}

/// <summary>
/// All these tests share the static server, the boot state and the process environment. xUnit runs
/// the tests of one class one after another, which keeps their EnterScene and Leave calls from
/// interleaving.
/// </summary>
public class WorldTests
{
    /// <summary>
    /// Checks entry into 1001 with the player and input set up, then a transfer to 1005 along with
    /// the play counts that arrive with it.
    /// </summary>
    [Fact]
    public void EnterScene_CreatesPlayer_OpensLoadingGate_WaitForStart_ReallyStart()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            Assert.Equal(WorldSupport.Scene, LevelManager.Instance.CurrentDupID);
            // Single() on both accounts and roles holds because EnterScene reset the server and
            // logged in once.
            Role role = GameServer.Accounts.Single().Roles.Single();
            Assert.NotNull(player);
            // The player actor takes the role's uid as its GUID.
            Assert.Equal(role.Uid, player.GUID);
            Assert.True(player.IsEntityCreated);
            Assert.NotNull(player.ActStateControl);
            Assert.IsType<PlayerAIAgent>(player.aiAgent);
            // Exact equality with the spawn point set in EnterScene.
            Assert.Equal(new Vector3(10, 0, 10), player.Pos);
            // Loading has reached full progress before IsRunning was reported.
            Assert.Equal(1f, LevelManager.Instance.LoadingProgress);
            // The client sent WaitForStartReq during entry.
            Assert.True(WorldSupport.Got(EProtocol.WaitForStartReq));
            Assert.Equal(EPlayerInputModel.OnLineBattle, PlayerIToAController.Instance.CurrentPlayerInputModel);
            // Nothing logged an error or exception during the whole entry.
            Assert.Empty(WorldSupport.Errors);

            // The single-player dungeon 1005 (dupType 2) runs the Single progress; its play counts
            // arrive with it.
            List<PPlayCount> counts = null;
            // Stores the object that the DupPropCount notification carries, cast to the list of
            // play counts.
            NotificationManager.Instance.AddListener(ENotificationInfo.DupPropCount, (id, o) => counts = (List<PPlayCount>)o);
            // The transfer request is posted as a network event with its serialized body, the way
            // the scripts send it.
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.TransferSceneReq, new ByteArray(new TransferSceneReq { sceneId = 1005 }.PSerialize()));
            // Both conditions together: the dup id can change before loading finishes, so
            // IsRunning is checked as well.
            Assert.True(WorldSupport.Run(() => LevelManager.Instance.CurrentDupID == 1005 && LevelManager.Instance.IsRunning, 20),
                "not in 1005: " + LevelManager.Instance.CurrentDupID + " " + WorldSupport.LoadingText() + " " + WorldSupport.LogText);
            // The dup type the level manager reports for 1005.
            Assert.Equal(EdupTypeECont.BadgeHunting, LevelManager.Instance.CurDupType);
            // Single() fails if counts is still null or holds more than one entry. The key is the
            // scene id as a string, and the count is 1.
            Assert.Equal("1005", counts.Single().key);
            Assert.Equal(1, counts.Single().value);
            Assert.True(ActorManager.Instance.Player.IsEntityCreated);
            Assert.Empty(WorldSupport.Errors);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks that actors sent in view get created with their models and plate, and that leaving
    /// view removes them and returns models to the pool.
    /// </summary>
    [Fact]
    public void ActorsInView_AreCreatedWithTheirVisuals_AndRemovedOnLeaveView()
    {
        try
        {
            WorldSupport.EnterScene();
            Actor guard = null, monster = null;
            // The condition assigns guard and monster as it runs, so both variables are set once
            // Run returns true. Later tests use the same pattern.
            Assert.True(WorldSupport.Run(() => (guard = ActorManager.Instance.GetActorByUID(GameServer.GuardUid)) != null && guard.IsEntityCreated
                && (monster = ActorManager.Instance.GetActorByUID(GameServer.MonsterUid)) != null && monster.IsEntityCreated), "not in view: " + WorldSupport.LogText);
            Assert.Equal(EActorType.OnLinePlayer, guard.ActData.ActorType);
            Assert.Equal(EActorType.Monster, monster.ActData.ActorType);
            // The monster's entity id, 2, comes from its table row.
            Assert.Equal(2u, monster.EntityID);
            // The guard stands where the server placed it, (13,0,13).
            Assert.Equal(new Vector3(13, 0, 13), guard.Pos);
            Assert.NotNull(monster.ActStateControl);
            // References taken before the monster leaves view. Unity's overloaded == makes a
            // destroyed object compare equal to null, and the checks below rely on that.
            GameObject monsterGO = monster.ActEntity;
            GameObject monsterModel = monster.InnerGO;

            // The nickname comes from the monster table row.
            Assert.Equal("山贼", monster.ActData.NickName);

            // Another monster, a snare, a collection, a dropped item, one without an effect (7001 has
            // no fx1) and the guard on mount 1.
            WorldSupport.Push(EProtocol.EnterViewRsp, new EnterViewRsp { actors = { WorldSupport.Monster(777, new Vector3(20, 0, 20)),
                Other(801, EActorType.Snare, new PActorPropSet { snareProp = new PSnareProp { snareId = 1 } }),
                Other(802, EActorType.Collection, new PActorPropSet { collectProp = new PCollectProp { collectId = 1 } }),
                Other(803, EActorType.Item, new PActorPropSet { itemProp = new PItemProp { itemId = 7002 } }),
                Other(804, EActorType.Item, new PActorPropSet { itemProp = new PItemProp { itemId = 7001 } }) } });
            // A property sync for the guard carrying mount 1; the wait below checks its rider got
            // created.
            SyncActorPropRsp sync = new SyncActorPropRsp();
            sync.updateList.Add(new PActorPropUpdate { uid = guard.GUID, props = new PActorPropSet { fighterProp = new PFighterProp { mountId = 1 } } });
            WorldSupport.Push(EProtocol.SyncActorPropRsp, sync);
            Actor another = null;
            // Actors 801 to 803 only need a model (InnerGO), while 777 and the effect-less item
            // 804 must have a created entity. The guard's rider has to be created too.
            Assert.True(WorldSupport.Run(() => (another = ActorManager.Instance.GetActorByUID(777)) != null && another.IsEntityCreated
                && new uint[] { 801, 802, 803 }.All(u => ActorManager.Instance.GetActorByUID(u) != null && ActorManager.Instance.GetActorByUID(u).InnerGO != null)
                && ActorManager.Instance.GetActorByUID(804) != null && ActorManager.Instance.GetActorByUID(804).IsEntityCreated
                && guard.propOnAct.IsRiderCreate), "not all in view: " + WorldSupport.LogText);
            // The collection also uses entity 2.
            Assert.Equal(2u, ActorManager.Instance.GetActorByUID(802).EntityID);
            // The collection's plate shows its name in the anger format.
            EVVONEX.UI.UICompInstance plate = null;
            // Waits until the plate's resources are loaded and its text matches exactly, including
            // the anger part in parentheses.
            Assert.True(WorldSupport.Run(() => (plate = EVVONEX.UI.UICompInstanceManager.Instance.FindCompInstanceInSceneByID("monstertargethud")) != null && plate.IsResLoaded
                && plate.GetTextViewByID("monstargettext").textComp.text == "灵芝(怒气10)"), "no collection name: " + WorldSupport.LogText);

            // Two uids leave in one message: the server's own monster and the pushed 777.
            LeaveViewRsp leave = new LeaveViewRsp();
            leave.uidList.Add(GameServer.MonsterUid);
            leave.uidList.Add(777);
            WorldSupport.Push(EProtocol.LeaveViewRsp, leave);
            // Both are removed from the actor manager while the guard stays.
            Assert.True(WorldSupport.Run(() => ActorManager.Instance.GetActorByUID(GameServer.MonsterUid) == null && ActorManager.Instance.GetActorByUID(777) == null));
            // The monster's root object must be destroyed within 3 seconds; Unity's == null turns
            // true once it is.
            Assert.True(WorldSupport.Run(() => monsterGO == null, 3), "the monster's object stayed");
            Assert.NotNull(ActorManager.Instance.GetActorByUID(GameServer.GuardUid));

            // Its model went back to the pool. Once the collection and the guard's mount (models of
            // that kind) leave too and none is taken for ActorInPoolClearTime, the pool frees them.
            Assert.True(monsterModel != null, "the monster's model was not pooled");
            // The remaining holders of pooled models of that kind leave, so nothing takes them
            // from the pool anymore.
            leave = new LeaveViewRsp();
            leave.uidList.Add(802);
            leave.uidList.Add(GameServer.GuardUid);
            leave.uidList.Add(804);
            WorldSupport.Push(EProtocol.LeaveViewRsp, leave);
            // Up to 30 seconds for the pool to destroy the model after its idle time runs out.
            Assert.True(WorldSupport.Run(() => monsterModel == null, 30), "the pool was never cleared");
            // The item 804 is gone as well.
            Assert.Null(ActorManager.Instance.GetActorByUID(804));
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// Builds an actor of any type at (11,0,12), facing forward, with the same pos and des.
    /// </summary>
    static PActor Other(uint uid, EActorType type, PActorPropSet props)
    {
        return new PActor { uid = uid, actorType = (int)type, props = props, pos = WorldSupport.P(new Vector3(11, 0, 12)), des = WorldSupport.P(new Vector3(11, 0, 12)), dir = WorldSupport.P(Vector3.forward), buffInfo = new PFighterBuffInfo() };
    }

    /// <summary>
    /// Drives the guard entirely from server pushes: move and stop, rush, skill, damage number,
    /// death and relive. It ends with pushes for an unknown uid.
    /// </summary>
    [Fact]
    public void RemoteActor_MoveSkillDamageDieRelive_FromTheServer()
    {
        try
        {
            WorldSupport.EnterScene();
            Actor guard = null;
            Assert.True(WorldSupport.Run(() => (guard = ActorManager.Instance.GetActorByUID(GameServer.GuardUid)) != null && guard.IsEntityCreated));
            // The guard's uid is used in every push below.
            uint uid = GameServer.GuardUid;

            // Move: the guard walks toward the destination along the navmesh, then stops there.
            WorldSupport.Push(EProtocol.StartMoveRsp, new StartMoveRsp { uid = uid, pos = WorldSupport.P(new Vector3(13, 0, 13)), des = WorldSupport.P(new Vector3(20, 0, 13)), timestamp = 1 });
            Assert.True(WorldSupport.Run(() => WorldSupport.State(guard) == ECharactorStateECont.MoveState), "no move state: " + WorldSupport.LogText);
            // The guard starts at x 13 heading for x 20, so x past 14 shows it actually walked.
            Assert.True(WorldSupport.Run(() => guard.Pos.x > 14f), "did not walk: " + guard.Pos);
            // The stop position is one the client has to reach exactly, checked within 0.01.
            WorldSupport.Push(EProtocol.StopMoveRsp, new StopMoveRsp { uid = uid, pos = WorldSupport.P(new Vector3(16, 0, 13)), timestamp = 2 });
            Assert.True(WorldSupport.Run(() => WorldSupport.State(guard) == ECharactorStateECont.IdleState && Vector3.Distance(guard.Pos, new Vector3(16, 0, 13)) < 0.01f), "did not stop: " + guard.Pos);

            // Rush: the guard dashes to the destination in the move state's rush group.
            WorldSupport.Push(EProtocol.SyncRushRsp, new SyncRushRsp { uid = uid, pos = WorldSupport.P(guard.Pos), des = WorldSupport.P(new Vector3(16, 0, 18)), speed = 10, timestamp = 2 });
            // The rush covers 5 units at speed 10, about half a second, so 3 seconds is plenty.
            // The state must still read MoveState when the position arrives.
            Assert.True(WorldSupport.Run(() => WorldSupport.State(guard) == ECharactorStateECont.MoveState && Vector3.Distance(guard.Pos, new Vector3(16, 0, 18)) < 0.1f, 3), "no rush: " + guard.Pos);
            WorldSupport.Push(EProtocol.StopMoveRsp, new StopMoveRsp { uid = uid, pos = WorldSupport.P(new Vector3(16, 0, 13)), timestamp = 2 });
            Assert.True(WorldSupport.Run(() => WorldSupport.State(guard) == ECharactorStateECont.IdleState));

            // Skill: the guard casts skill 46001 (motion 4600101) from the server.
            WorldSupport.Push(EProtocol.SyncCastSkillRsp, new SyncCastSkillRsp { uid = uid, pos = WorldSupport.P(guard.Pos), dir = WorldSupport.P(new Vector3(1, 0, 0)), skillId = 46001, motionId = 4600101, timestamp = 3 });
            // The skill state is entered from the pushed cast.
            Assert.True(WorldSupport.Run(() => WorldSupport.State(guard) == ECharactorStateECont.SkillState), "no skill: " + WorldSupport.LogText);
            // Its motion's effect fx_hit starts on the guard's head.
            Assert.Contains(EffectManager.Instance.EffectProxy.ActivateEffectList, e => e.effectName == "fx_hit");
            // After the motion, the guard returns to idle on its own.
            Assert.True(WorldSupport.Run(() => WorldSupport.State(guard) == ECharactorStateECont.IdleState), "skill did not end");

            // Damage the guard dealt: a number flies.
            SyncActorDamageRsp dmg = new SyncActorDamageRsp();
            // One damage entry of 120 from skill 46001, grouped under the guard's uid.
            PActorDamageList list = new PActorDamageList { uid = uid };
            list.damageList.Add(new PActorDamageInfo { damage = 120, damageType = 0, skillId = 46001 });
            dmg.actorDamages.Add(list);
            // Error count before the damage push. Later checks compare against it, so only new
            // errors fail them.
            int errors = WorldSupport.Errors.Count;
            WorldSupport.Push(EProtocol.SyncActorDamageRsp, dmg);
            GameObject numbers = null;
            // The fly-number root must exist and hold at least one child within 3 seconds.
            Assert.True(WorldSupport.Run(() => (numbers = GameObject.Find("HUD_FlyNumRoot")) != null && numbers.transform.childCount > 0, 3), "no damage number");
            Assert.Equal(errors, WorldSupport.Errors.Count);

            // Death and relive.
            WorldSupport.Push(EProtocol.SyncActorDieRsp, new SyncActorDieRsp { uid = uid, killerId = 0 });
            // Both the dead flag and the die state must show.
            Assert.True(WorldSupport.Run(() => guard.IsDead && WorldSupport.State(guard) == ECharactorStateECont.DieState), "not dead: " + WorldSupport.LogText);
            WorldSupport.Push(EProtocol.SyncActorReliveRsp, new SyncActorReliveRsp { uid = uid, pos = WorldSupport.P(new Vector3(12, 0, 12)), dir = WorldSupport.P(new Vector3(0, 0, 1)) });
            // Relive clears the dead flag, returns the guard to idle and places it at the relive
            // position.
            Assert.True(WorldSupport.Run(() => !guard.IsDead && WorldSupport.State(guard) == ECharactorStateECont.IdleState && Vector3.Distance(guard.Pos, new Vector3(12, 0, 12)) < 0.01f),
                "not relived: " + guard.Pos + " " + WorldSupport.State(guard));

            // An update for a uid nobody holds is dropped.
            WorldSupport.Push(EProtocol.StartMoveRsp, new StartMoveRsp { uid = 424242, pos = WorldSupport.P(new Vector3(1, 0, 1)), des = WorldSupport.P(new Vector3(2, 0, 2)), timestamp = 4 });
            // A second push, a death, for the same unknown uid.
            WorldSupport.Push(EProtocol.SyncActorDieRsp, new SyncActorDieRsp { uid = 424242 });
            // A fixed 0.3 seconds lets both pushes be processed, since there is no state change to
            // wait for.
            BootSupport.RunFor(0.3);
            // Neither push created an actor for the unknown uid.
            Assert.Null(ActorManager.Instance.GetActorByUID(424242));
            // Unknown uids were dropped without logging errors.
            Assert.Equal(errors, WorldSupport.Errors.Count);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// Drives the player with simulated touches on the joystick. It checks walking and riding,
    /// picking up an item, the requests sent, a double-tap dash, a skill cast that dismounts the
    /// player, and walking again.
    /// </summary>
    [Fact]
    public void Joystick_MovesThePlayerOnTheNavmesh_PicksUpRidesAndCasts_SendsTheRequests()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            UICompInstance stick = null;
            // The stick's component id is spelled "joystrick" in the UI data.
            Assert.True(WorldSupport.Run(() => (stick = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("joystrick")) != null && stick.IsResLoaded, 30));
            // One more frame after the stick's resources load, before positions are read from it.
            EngineLoop.Frame();
            // A dropped item (7002) on the player's way up.
            PActor drop = new PActor { uid = 950, actorType = (int)EActorType.Item, props = new PActorPropSet { itemProp = new PItemProp { itemId = 7002 } },
                pos = WorldSupport.P(new Vector3(10, 0, 14)), des = WorldSupport.P(new Vector3(10, 0, 14)), dir = WorldSupport.P(Vector3.forward), buffInfo = new PFighterBuffInfo() };
            WorldSupport.Push(EProtocol.EnterViewRsp, new EnterViewRsp { actors = { drop } });
            // The pattern match binds the item so its state control can be checked in the same
            // expression.
            Assert.True(WorldSupport.Run(() => ActorManager.Instance.GetActorByUID(950) is Actor item && item.ActStateControl != null), "no item: " + WorldSupport.LogText);
            // Request records start here, so First and Last below only see what this input caused.
            GameServer.ClearRecords();
            Vector3 start = player.Pos;
            // A finger on the joystick, pushed upward and held. With riding open (the scripts set
            // the open functions), 1.5 s on the move puts the player on the mount the server names.
            LuaManager.Instance.DoString("BF.Core.FuncManager.Instance:SetOpenFuncList({301})");
            // The touch starts on the stick background and moves 60 screen pixels up.
            Vector2 press = stick.GetPosByID("joystrict_bg"), up = press + new Vector2(0, 60);
            // Only one Began is fed; the loops keep feeding Moved so the finger stays down.
            Input.Feed(0, press, TouchPhase.Began);
            // Every poll feeds a Moved touch. The wait ends once the player is more than 2 units
            // from the start and its mount id equals the server's mount.
            Assert.True(WorldSupport.Run(() =>
            {
                Input.Feed(0, up, TouchPhase.Moved);
                return Vector3.Distance(player.Pos, start) > 2f && player.ActData.MountID == GameServer.Mount;
            }), "did not move and ride: " + player.Pos + " " + WorldSupport.LogText);
            Assert.True(player.IsOnRider);
            // Seated on the mount's ride bone (1.2 above its root), playing the move state's ride group.
            Assert.True(WorldSupport.Run(() =>
            {
                Input.Feed(0, up, TouchPhase.Moved);
                // Unity's Vector3 == allows a tiny tolerance, so the seat must sit 1.2 above Pos
                // almost exactly. Group index 1 is the move state's ride group.
                return player.InnerGO.transform.position == player.Pos + new Vector3(0, 1.2f, 0) && player.ActStateControl.chooseStateHandler.CurrentGroupIndex == 1;
            }, 2), "not seated: " + player.InnerGO.transform.position + " " + WorldSupport.LogText);
            // The player walked onto the item: picked up, and out of view.
            Assert.Equal(950u, WorldSupport.Sent<PickUpReq>(EProtocol.PickUpItemReq).Single().uid);
            // The picked-up item leaves the actor manager.
            Assert.True(WorldSupport.Run(() => ActorManager.Instance.GetActorByUID(950) == null), "the item stayed");
            // Pulled back down, toward the monster.
            Assert.True(WorldSupport.Run(() =>
            {
                // Pulled 60 pixels below the press point, so the player heads back toward lower z.
                Input.Feed(0, press - new Vector2(0, 60), TouchPhase.Moved);
                // Done once the player is less than 3 units in z past where it started.
                return player.Pos.z < start.z + 3f;
            }), "did not come back: " + player.Pos);
            // Still moving at the moment the loop ended, because the finger is down.
            Assert.Equal(ECharactorStateECont.MoveState, WorldSupport.State(player));
            Assert.True(WorldSupport.Run(() => WorldSupport.Got(EProtocol.StartMoveReq)), "no StartMoveReq");
            // The first StartMoveReq since records were cleared at the start of the walk.
            StartMoveReq move = WorldSupport.Sent<StartMoveReq>(EProtocol.StartMoveReq).First();
            Assert.Equal(player.GUID, move.uid);
            // Lifting the finger ends the move, so a StopMoveReq follows.
            Input.Feed(0, up, TouchPhase.Ended);
            Assert.True(WorldSupport.Run(() => WorldSupport.Got(EProtocol.StopMoveReq)), "no StopMoveReq");
            Assert.True(WorldSupport.Run(() => WorldSupport.State(player) == ECharactorStateECont.IdleState));
            // The last StopMoveReq sent is the one that matches where the player stands now.
            StopMoveReq stop = WorldSupport.Sent<StopMoveReq>(EProtocol.StopMoveReq).Last();
            // The stop position sent and the client position agree within 0.5.
            Assert.True(Vector3.Distance(ProtobufTool.ChangePVector3ToVector3(stop.pos), player.Pos) < 0.5f);
            // On the navmesh (y 0) and inside the scene.
            Assert.Equal(0f, player.Pos.y, 3);
            // The z range is the scene's extent along z, from just past the spawn to 64.
            Assert.InRange(player.Pos.z, 10.5f, 64f);
            // The server kept the position the client sent.
            Role role = GameServer.Accounts.Single().Roles.Single();
            // The server's copy of the role's z follows what the client sent, within 0.5.
            Assert.True(WorldSupport.Run(() => Math.Abs(role.Z - player.Pos.z) < 0.5f));

            // A skill press (the scripts set the attack mode and fill the skill bar): the player
            // closes in on the monster (rushing the last stretch), casts, and the cast is sent.
            StaticModuleFunc.PostNotice((int)ENotificationInfo.atkmodechange, 3.0);
            // Unlocks 46001 to 46003; the dash below is 46003.
            SkillsOnPlayerManager.Instance.UpdateUnlockSkills(new[] { 46001, 46002, 46003 });
            // A double tap on the ground casts the rush skill 46003: a dash of 3 ahead.
            GameServer.ClearRecords();
            // A screen point 5 units ahead of the player along +z.
            Vector2 ground = CamManager.Instance.MainCam.WorldToScreenPoint(player.Pos + new Vector3(0, 0, 5));
            UISupport.Tap(ground);
            // The second tap in a row makes it a double tap.
            UISupport.Tap(ground);
            Assert.True(WorldSupport.Run(() => WorldSupport.Got(EProtocol.CastSkillReq), 3), "no dash: " + player.Pos + " " + WorldSupport.LogText);
            // Exactly one cast request came from the two taps.
            CastSkillReq dash = WorldSupport.Sent<CastSkillReq>(EProtocol.CastSkillReq).Single();
            Assert.Equal(46003, dash.skillId);
            // The player ends 3 units along +z from the position sent in the request, within 0.1.
            Assert.True(WorldSupport.Run(() => Vector3.Distance(player.Pos, ProtobufTool.ChangePVector3ToVector3(dash.pos) + new Vector3(0, 0, 3)) < 0.1f, 3), "no dash: " + player.Pos + " from " + ProtobufTool.ChangePVector3ToVector3(dash.pos));
            GameServer.ClearRecords();
            // Slot 1 holds 46001 for the button press.
            SkillsOnPlayerManager.Instance.SetSingleSkillID(1, 46001);
            // The press reports it was accepted.
            Assert.True(PlayerIToAController.Instance.PressButtonDown(1));
            // The flag stays set once the skill state has been seen. The state may end before the
            // request is recorded, so both are collected across polls.
            bool sawSkill = false;
            Assert.True(WorldSupport.Run(() =>
            {
                sawSkill |= WorldSupport.State(player) == ECharactorStateECont.SkillState;
                return WorldSupport.Got(EProtocol.CastSkillReq) && sawSkill;
            }), "no cast: " + WorldSupport.LogText);
            // The first cast after the clear targets the server's monster.
            CastSkillReq cast = WorldSupport.Sent<CastSkillReq>(EProtocol.CastSkillReq).First();
            Assert.Equal(46001, cast.skillId);
            Assert.Equal(GameServer.MonsterUid, cast.targetId);
            // A rush request was also sent since the clear, from closing the distance.
            Assert.True(WorldSupport.Got(EProtocol.RushReq));
            // The skill takes the player down from the mount.
            Assert.True(WorldSupport.Run(() => player.ActData.MountID == -1), "still riding: " + WorldSupport.LogText);
            // The rider flag is off as well as the mount id.
            Assert.False(player.IsOnRider);
            // Down, on foot: the joystick walks again.
            Input.Feed(0, press, TouchPhase.Began);
            Assert.True(WorldSupport.Run(() =>
            {
                Input.Feed(0, up, TouchPhase.Moved);
                // A model back at local zero means it is no longer raised onto the mount. Group 0
                // is the move state's walking group.
                return player.InnerGO.transform.localPosition == Vector3.zero && WorldSupport.State(player) == ECharactorStateECont.MoveState
                    && player.ActStateControl.chooseStateHandler.CurrentGroupIndex == 0;
            }), "does not walk: " + player.InnerGO.transform.position + " " + WorldSupport.LogText);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// A transfer to a scene the tables lack must leave the client where it was.
    /// </summary>
    [Fact]
    public void ErrorPath_TransferToASceneTheTablesDoNotHold()
    {
        try
        {
            WorldSupport.EnterScene();
            Actor player = ActorManager.Instance.Player;
            // errCode 0 reports success, so only the unknown scene id can stop the transfer.
            WorldSupport.Push(EProtocol.TransferSceneRsp, new TransferSceneRsp { sceneId = 999999, errCode = 0 });
            // A fixed half second, since there is no state change to wait for.
            BootSupport.RunFor(0.5);
            Assert.Equal(WorldSupport.Scene, LevelManager.Instance.CurrentDupID);
            Assert.True(LevelManager.Instance.IsRunning);
            // The very same player object remains.
            Assert.Same(player, ActorManager.Instance.Player);
            // The unknown scene id shows up in some log line.
            Assert.Contains(BootSupport.Logs, l => l.Contains("999999"));
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks tab target locking and switching, the hit area of the guard's skill, and a monster
    /// skill's warning circle with its camera shake.
    /// </summary>
    [Fact]
    public void TargetManager_LocksAndSwitches_SkillCatchArea_HitsInsideNotOutside()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // Monster 900002 stands at (16,0,10); 801 one step from the guard (13,0,13), 802 far off.
            EnterViewRsp view = new EnterViewRsp();
            // Monster 801 is one unit from the guard, and 802 is eight units off along z.
            view.actors.Add(WorldSupport.Monster(801, new Vector3(14, 0, 13)));
            view.actors.Add(WorldSupport.Monster(802, new Vector3(13, 0, 21)));
            WorldSupport.Push(EProtocol.EnterViewRsp, view);
            Actor guard = null, m0 = null, m1 = null, m2 = null;
            // All three monsters and the guard must have created entities before targeting starts.
            Assert.True(WorldSupport.Run(() => (guard = ActorManager.Instance.GetActorByUID(GameServer.GuardUid)) != null && guard.IsEntityCreated
                && (m0 = ActorManager.Instance.GetActorByUID(GameServer.MonsterUid)) != null && m0.IsEntityCreated
                && (m1 = ActorManager.Instance.GetActorByUID(801)) != null && m1.IsEntityCreated
                && (m2 = ActorManager.Instance.GetActorByUID(802)) != null && m2.IsEntityCreated), "not in view: " + WorldSupport.LogText);

            // The scripts set the attack mode ("all", a Lua integer); then tab locks a monster within
            // reach (10) and the next tab switches to the other one.
            LuaManager.Instance.DoString("BF.Core.StaticModuleFunc.PostNotice(41, 3)");
            // With the two near monsters in reach, the first tab picks one of them.
            PlayerIToAController.Instance.TabButtonPress();
            Actor first = BattleTargetManager.Instance.LockedTarget;
            // The far monster 802 must not be picked.
            Assert.True(first == m0 || first == m1, "tab locked " + (first == null ? "nothing" : first.GUID.ToString()));
            // A pause between the first two tabs, unlike the two quick ones below.
            BootSupport.RunFor(0.1);
            PlayerIToAController.Instance.TabButtonPress();
            Actor second = BattleTargetManager.Instance.LockedTarget;
            Assert.True((second == m0 || second == m1) && second != first, "tab did not switch");
            // GetTarget reports the locked target.
            Assert.Same(second, BattleTargetManager.Instance.GetTarget());
            // Two quick tabs: back to the first, then, with both picked within the last second,
            // round to the second again.
            PlayerIToAController.Instance.TabButtonPress();
            PlayerIToAController.Instance.TabButtonPress();
            // After the two quick tabs the lock is back on the second target.
            Assert.True(BattleTargetManager.Instance.LockedTarget == second, "tab did not wrap");

            // The guard's skill 46001 (a circle reaching 3 + the target's radius) hits 801 beside it,
            // not 802, the other monster or the player farther off.
            HashSet<uint> hit = new HashSet<uint>();
            // The player is watched too, so a hit on it would show up in the final set.
            Actor[] watched = { m0, m1, m2, player };
            // The cast faces +x from the guard's position.
            WorldSupport.Push(EProtocol.SyncCastSkillRsp, new SyncCastSkillRsp { uid = guard.GUID, pos = WorldSupport.P(guard.Pos), dir = WorldSupport.P(new Vector3(1, 0, 0)), skillId = 46001, motionId = 4600101, timestamp = 5 });
            // Collects every watched actor seen in the hit state, until 801 has been hit.
            Assert.True(WorldSupport.Run(() =>
            {
                foreach (Actor a in watched)
                {
                    if (WorldSupport.State(a) == ECharactorStateECont.HitState) hit.Add(a.GUID);
                }
                return hit.Contains(801);
            }), "801 not hit: " + WorldSupport.LogText);
            // The predicate always returns false, so this runs the full second, collecting late
            // hits; its result is ignored.
            BootSupport.RunUntil(() =>
            {
                foreach (Actor a in watched)
                {
                    if (WorldSupport.State(a) == ECharactorStateECont.HitState) hit.Add(a.GUID);
                }
                return false;
            }, 1);
            // Only 801 was ever hit.
            Assert.Equal(new[] { 801u }, hit.ToArray());

            // The monster's skill 51001 shows its warning circle (the alarm material drawn) and
            // shakes the camera off its follow offset.
            Camera cam = CamManager.Instance.MainCam;
            // The camera offset from the player before the monster's cast.
            Vector3 offset = cam.transform.position - player.Pos;
            // The alarm material is loaded so queued draws can be matched by reference.
            Material alarm = (Material)ResourcesHelper.Load("AlarmMat");
            // The server's monster casts 51001 facing -x.
            WorldSupport.Push(EProtocol.SyncCastSkillRsp, new SyncCastSkillRsp { uid = m0.GUID, pos = WorldSupport.P(m0.Pos), dir = WorldSupport.P(new Vector3(-1, 0, 0)), skillId = 51001, motionId = 5100101, timestamp = 6 });
            bool drawn = false;
            float shake = 0;
            Assert.True(WorldSupport.Run(() =>
            {
                // Both values are kept across frames, because the alarm draw and the shake peak
                // need not happen on the same frame.
                drawn |= Graphics.Queued.Any(d => d.material == alarm);
                // The largest drift of the camera offset from where it was before the cast.
                shake = Math.Max(shake, Vector3.Distance(cam.transform.position - player.Pos, offset));
                return drawn && shake > 0.1f;
            }, 3), "alarm " + drawn + ", shake " + shake);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// Checks camera modes: follow keeps its offset and looks at the player, auto-fight with
    /// dynamic view raises the camera, and static stays fixed through moves and shakes.
    /// </summary>
    [Fact]
    public void CameraModes_FollowKeepsItsOffset_AutoFightSwitchesToDynamic_StaticStays()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            Camera cam = CamManager.Instance.MainCam;
            // Lets the camera settle before its offset is read.
            BootSupport.RunFor(0.1);
            Vector3 offset = cam.transform.position - player.Pos;
            // The follow camera sits more than 1 unit above the player.
            Assert.True(offset.y > 1f, "camera not above the player: " + offset);
            // Follow: the camera keeps its offset as the player walks, looking at the player.
            PlayerIToAController.Instance.PressJoystrick();
            Assert.True(WorldSupport.Run(() =>
            {
                // Pushes the stick along +x until the player is more than 3 units from the spawn.
                PlayerIToAController.Instance.MoveJoystrick(new Vector2(1, 0));
                return Vector3.Distance(player.Pos, new Vector3(10, 0, 10)) > 3f;
            }));
            PlayerIToAController.Instance.ReleaseJoystrick();
            // Time for the camera to catch up after the stop.
            BootSupport.RunFor(0.2);
            Assert.True(Vector3.Distance(cam.transform.position - player.Pos, offset) < 0.05f, "follow offset changed: " + (cam.transform.position - player.Pos) + " vs " + offset);
            // The look target is 1.5 above the player's position.
            Vector3 look = (player.Pos + new Vector3(0, 1.5f, 0) - cam.transform.position).normalized;
            // A dot product above 0.99 means the camera points within about 8 degrees of the
            // target.
            Assert.True(Vector3.Dot(cam.transform.forward, look) > 0.99f, "not looking at the player");

            // Auto-fight on with the setting "dynamic view" off: the camera stays on follow.
            Assert.True(PlayerIToAController.Instance.AIButtonPress());
            // The AI button press turned the agent's auto-fight on.
            Assert.True(((PlayerAIAgent)player.aiAgent).IsAIButtonActive);
            BootSupport.RunFor(0.3);
            // With dynamic view off, the offset is unchanged.
            Assert.True(Vector3.Distance(cam.transform.position - player.Pos, offset) < 0.05f);
            // With the setting on (the settings view's part): dynamic, settling 7 units above the
            // player; turned off again: follow.
            GameSetting.SetUseDynamicView(1);
            // Dynamic mode settles the camera 7 above the player, within 0.05, in at most 5
            // seconds.
            Assert.True(WorldSupport.Run(() => Math.Abs(cam.transform.position.y - (player.Pos.y + 7f)) < 0.05f, 5), "dynamic height " + cam.transform.position);
            GameSetting.SetUseDynamicView(0);
            // A second press returns false and turns auto-fight off.
            Assert.False(PlayerIToAController.Instance.AIButtonPress());
            BootSupport.RunFor(0.2);
            // Back on follow, the original offset holds.
            Assert.True(Vector3.Distance(cam.transform.position - player.Pos, offset) < 0.05f);

            // Static (the robot dungeons' mode): the camera stays while the player moves.
            CamManager.Instance.ChangeCamMode(ECamType.Static);
            // The camera position when static mode starts.
            Vector3 fixedPos = cam.transform.position;
            PlayerIToAController.Instance.PressJoystrick();
            Vector3 before = player.Pos;
            Assert.True(WorldSupport.Run(() =>
            {
                PlayerIToAController.Instance.MoveJoystrick(new Vector2(0, 1));
                return Vector3.Distance(player.Pos, before) > 2f;
            }));
            PlayerIToAController.Instance.ReleaseJoystrick();
            BootSupport.RunFor(0.2);
            // The camera did not move while the player walked.
            Assert.True(Vector3.Distance(cam.transform.position, fixedPos) < 0.01f, "static camera moved");
            // A shake moves it while it lasts and leaves it where it was.
            CamManager.Instance.SendShakeInstance(new CamShakeData { startTime = Time.time, lastTime = 0.3f, strongValue = 1f,
                yCurve = new AnimationCurve(new Keyframe(0f, 0.5f), new Keyframe(0.3f, 0.5f)) });
            // Runs longer than the shake's 0.3 seconds, so the check below sees the camera after
            // the shake.
            BootSupport.RunFor(0.5);
            // The camera ends where it was before the shake.
            Assert.True(Vector3.Distance(cam.transform.position, fixedPos) < 0.01f, "static camera moved by the shake: " + cam.transform.position + " vs " + fixedPos);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// Checks the scene's streamed objects and navmesh: ground placement, nearest-point and path
    /// queries, and a node shown and hidden by the player's distance.
    /// </summary>
    [Fact]
    public void SceneStreamer_ShowsTheObjectsNearThePlayer_AndReportsItsLoadPercent()
    {
        try
        {
            WorldSupport.EnterScene();
            // Every scene resource request has finished by the time the level runs.
            Assert.Equal(1f, SceneResManager.Instance.AllRequestFinishPercent());
            GameObject root = SceneResManager.Instance.RootGO;
            // The scene objects hang by name under the streamer's root.
            Transform ground = root.transform.Find("ground");
            Assert.NotNull(ground);
            Assert.True(ground.gameObject.activeSelf);
            // The ground is centred at (32,0,32).
            Assert.Equal(new Vector3(32, 0, 32), ground.position);
            // The navmesh the scene loaded answers nearest-point queries (snapped to y 0).
            Assert.Equal(new Vector3(20, 0, 20), NavmeshManager.Instance.FindNearestPt(new Vector3(20, 1, 20)));
            // A path across the open square is the straight segment to the end point.
            Assert.Equal(new[] { new Vector3(40, 0, 50) }, NavmeshManager.Instance.GeneratePath(new Vector3(10, 0, 10), new Vector3(40, 0, 50)).ToArray());
            // A point off the mesh snaps to its edge.
            Assert.Equal(new Vector3(64, 0, 30), NavmeshManager.Instance.FindNearestPt(new Vector3(65, 0, 30)));

            // Node 1 (24..32) holds a lightmapped tree and a looping lift: hidden from the spawn
            // point, shown once the player walks up to it, hidden again back at the spawn point.
            Assert.Null(root.transform.Find("tree"));
            // Needed only for the failure message.
            Actor player = ActorManager.Instance.Player;
            Transform tree = null, lift = null;
            // Walks the player to (28,0,28) inside node 1; the result callback is ignored.
            StaticModuleFunc.NavPos(new Vector3(28, 0, 28), ok => { });
            // Waits until the tree exists, is active, and the lift exists, up to 20 seconds.
            Assert.True(WorldSupport.Run(() => (tree = root.transform.Find("tree")) != null && tree.gameObject.activeSelf && (lift = root.transform.Find("lift")) != null, 20),
                "node 1 not shown: " + player.Pos + " " + WorldSupport.LogText);
            Assert.Equal(new Vector3(28, 0, 28), tree.position);
            // The tree uses the single lightmap the scene registered, index 0.
            Assert.Equal(0, tree.GetComponent<MeshRenderer>().lightmapIndex);
            Assert.Single(LightmapSettings.lightmaps);
            // The lift's height when first seen, to check it rises.
            float liftY = lift.position.y;
            // The lift must rise more than 0.5 within 3 seconds.
            Assert.True(WorldSupport.Run(() => lift.position.y > liftY + 0.5f, 3), "the lift did not rise");
            // Back at the spawn point, the node falls out of range.
            StaticModuleFunc.NavPos(new Vector3(10, 0, 10), ok => { });
            // Hidden means inactive, not destroyed, so the same Transform is checked.
            Assert.True(WorldSupport.Run(() => !tree.gameObject.activeSelf, 20), "node 1 not hidden: " + player.Pos);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks a two-leg navigation task: walking within this scene, then transferring and walking
    /// in the next, plus a failing task for an unknown map.
    /// </summary>
    [Fact]
    public void NavigationTask_WalksALegHere_ThenChangesSceneAndArrives()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // Only requests from the task count.
            GameServer.ClearRecords();
            // One entry per callback, so a count of one shows the task reported once.
            List<bool> results = new List<bool>();
            // A list used as a one-shot slot for where the first leg ended.
            List<Vector3> firstLegEnd = new List<Vector3>();
            // Two legs, as the scripts give them: virtual point 3 (50,0,12) in this scene, then
            // virtual point 2 (30,0,30) in scene 1002.
            StaticModuleFunc.AddNavigationTask(new[] { WorldSupport.Scene, 3, 1002, 2 }, ok => results.Add(ok));
            // The loop records the player's position the first time it is within 2 of (50,0,12) in
            // 1001. It ends once a transfer request appears.
            Assert.True(WorldSupport.Run(() =>
            {
                Actor p = ActorManager.Instance.Player;
                if (firstLegEnd.Count == 0 && p != null && LevelManager.Instance.CurrentDupID == WorldSupport.Scene && Vector3.Distance(p.Pos, new Vector3(50, 0, 12)) < 2f)
                {
                    firstLegEnd.Add(p.Pos);
                }
                return WorldSupport.Got(EProtocol.TransferSceneReq);
            }, 30), "no transfer after the first leg: " + ActorManager.Instance.Player.Pos + " " + WorldSupport.LogText);
            // The first leg was actually reached before the transfer.
            Assert.Single(firstLegEnd);
            // The first leg was walked with move requests.
            Assert.True(WorldSupport.Got(EProtocol.StartMoveReq));
            // Exactly one transfer, to the second leg's scene.
            Assert.Equal(1002, WorldSupport.Sent<TransferSceneReq>(EProtocol.TransferSceneReq).Single().sceneId);

            // Up to 40 seconds for loading 1002 and walking the second leg.
            Assert.True(WorldSupport.Run(() => results.Count > 0, 40),
                "not arrived: dup " + LevelManager.Instance.CurrentDupID + " " + WorldSupport.LoadingText() + " " + WorldSupport.LogText);
            // The task reported exactly once, with success.
            Assert.Equal(new[] { true }, results.ToArray());
            Assert.Equal(1002, LevelManager.Instance.CurrentDupID);
            // Read again after the scene change.
            player = ActorManager.Instance.Player;
            // The player is within 2 of the second leg's point (30,0,30).
            Assert.True(Vector3.Distance(player.Pos, new Vector3(30, 0, 30)) < 2f, "at " + player.Pos);

            // A leg on a map the tables don't hold fails the task.
            results.Clear();
            // A task with a single leg: map 9999 and point 1.
            StaticModuleFunc.AddNavigationTask(new[] { 9999, 1 }, ok => results.Add(ok));
            Assert.True(WorldSupport.Run(() => results.Count > 0, 5), "the task waits for a map that is not there");
            // The task reported exactly one failure.
            Assert.Equal(new[] { false }, results.ToArray());
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks auto-fight: the player picks the monster, closes in, and sends a cast.
    /// </summary>
    [Fact]
    public void AutoFight_PicksATarget_WalksInRange_AndAttacks()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            Actor monster = null;
            // The monster must have its entity before auto-fight starts looking for targets.
            Assert.True(WorldSupport.Run(() => (monster = ActorManager.Instance.GetActorByUID(GameServer.MonsterUid)) != null && monster.IsEntityCreated));
            // The scripts' part: the attack mode and the unlocked skills.
            StaticModuleFunc.PostNotice((int)ENotificationInfo.atkmodechange, 3.0);
            // Only 46001 and 46002 are unlocked, and the cast must be one of them.
            SkillsOnPlayerManager.Instance.UpdateUnlockSkills(new[] { 46001, 46002 });
            // Cleared so the first cast request below is the auto-fight's.
            GameServer.ClearRecords();
            // The starting distance, to show the player closed in.
            float startDis = Vector3.Distance(player.Pos, monster.Pos);

            Assert.True(PlayerIToAController.Instance.AIButtonPress());
            // Up to 20 seconds for the walk and the first cast.
            Assert.True(WorldSupport.Run(() => WorldSupport.Got(EProtocol.CastSkillReq), 20), "no cast: " + player.Pos + " " + WorldSupport.LogText);
            CastSkillReq cast = WorldSupport.Sent<CastSkillReq>(EProtocol.CastSkillReq).First();
            Assert.Equal(player.GUID, cast.uid);
            Assert.Contains(cast.skillId, new[] { 46001, 46002 });
            Assert.Equal(GameServer.MonsterUid, cast.targetId);
            Assert.True(Vector3.Distance(player.Pos, monster.Pos) < startDis, "did not close in");
            // The chosen target is the monster.
            Assert.Same(monster, BattleTargetManager.Instance.GetTarget());
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks morphing the player twice from server prop syncs, and that the skill bar is filled
    /// with the last morph's skills.
    /// </summary>
    [Fact]
    public void Morph_FillsTheSkillBarWithTheMorphsSkillsOnly()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // The server turns the player into morph 1 (two skills), then morph 2 (one skill).
            foreach (int morph in new[] { 1, 2 })
            {
                // A prop sync for the player carrying the morph id in chModel.
                SyncActorPropRsp sync = new SyncActorPropRsp();
                sync.updateList.Add(new PActorPropUpdate { uid = player.GUID, props = new PActorPropSet { playerProp = new PPlayerProp { chModel = morph } } });
                WorldSupport.Push(EProtocol.SyncActorPropRsp, sync);
                // Each morph is awaited before the next is sent. Done means the transform task
                // targets the morph's entity, has finished, and the entity exists.
                Assert.True(WorldSupport.Run(() => player.transTask != null && player.transTask.targetEntityID == MorphTable.GetMorphConfigByID(morph).entityID
                    && player.transTask.state == TransformTask.ETransTaskState.TransFinish && player.IsEntityCreated), "no morph " + morph + ": " + WorldSupport.LogText);
            }
            // Morph 1's second skill is gone from the bar.
            Assert.Equal(51001, SkillsOnPlayerManager.Instance.GetSkillIDByIndex(0));
            // Slot 1 reads -1, empty.
            Assert.Equal(-1, SkillsOnPlayerManager.Instance.GetSkillIDByIndex(1));
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// Checks the robot PvP dup: both sides get robot agents, the fight runs on the client until an
    /// end command, and the loser is made to die.
    /// </summary>
    [Fact]
    public void RobotPvP_BothSidesFightOnTheClient_TheLoserLiesDown()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // Every RobFightEnd command is collected, so any count above zero means the fight
            // ended.
            List<string> ends = new List<string>();
            // Registered at low priority, so other listeners of the command are not displaced.
            NotificationManager.Instance.AddCommandListener(RobPVPManager.RobFightEnd, c => ends.Add(c), EListenerPriority.Low);
            // The scripts' part: the opponent (career 2, combat power 1000 against the player's
            // 200), then the transfer to the robot dup 1004.
            StaticModuleFunc.SetCurrentRobInfo(new[] { 0, 0, 0, 0, 0, 0 }, new[] { 200, 1000, 1000, 5000, 2, 10 }, new[] { "Rival" });
            // The transfer to 1004 is posted the way the scripts send it.
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.TransferSceneReq, new ByteArray(new TransferSceneReq { sceneId = 1004 }.PSerialize()));
            Assert.True(WorldSupport.Run(() => LevelManager.Instance.CurrentDupID == 1004 && LevelManager.Instance.IsRunning, 20),
                "not in the robot dup: " + LevelManager.Instance.CurrentDupID + " " + WorldSupport.LoadingText() + " " + WorldSupport.LogText);
            // Read again after the transfer, so the checks use the actor the manager holds as
            // player in 1004.
            player = ActorManager.Instance.Player;
            Actor rival = null;
            // The rival is found by the name passed in SetCurrentRobInfo.
            Assert.True(WorldSupport.Run(() => (rival = ActorManager.Instance.GetAllActor().FirstOrDefault(a => a.ActData.NickName == "Rival")) != null && rival.IsEntityCreated),
                "no rival: " + string.Join(",", ActorManager.Instance.GetAllActor().Select(a => a.GUID + ":" + a.ActData.NickName + ":" + a.IsEntityCreated)) + " " + WorldSupport.LogText);
            Assert.Equal(new Vector3(12, 0, 10), rival.Pos);
            // Both sides are driven by robot agents, and player input is off.
            Assert.IsType<RobotAIAgent>(player.aiAgent);
            Assert.IsType<RobotAIAgent>(rival.aiAgent);
            Assert.Equal(EPlayerInputModel.Disable, PlayerIToAController.Instance.CurrentPlayerInputModel);

            // Damage is the caster's combat power x 0.5: 500 a hit on the player, 100 on the rival.
            Assert.True(WorldSupport.Run(() => ends.Count > 0, 20), "no end: " + string.Join(",", StaticModuleFunc.GetRobHpArray()) + " " + WorldSupport.LogText);
            // Index 0 is the player and index 1 the rival.
            ulong[] hp = StaticModuleFunc.GetRobHpArray();
            // The player's hp reached 0.
            Assert.Equal(0ul, hp[0]);
            // The values at 2 and 3 equal the third and fourth numbers passed in
            // SetCurrentRobInfo.
            Assert.Equal(1000ul, hp[2]);
            Assert.Equal(5000ul, hp[3]);
            // The rival loses 100 per hit (200 x 0.5), so its hp stays a multiple of 100 below
            // 5000, for example 4700 after three hits.
            Assert.True(hp[1] < 5000ul && hp[1] % 100 == 0, "rival hp " + hp[1]);
            // Applies the loser's death once the fight has ended.
            StaticModuleFunc.SetRobPVPLoserDie();
            Assert.True(WorldSupport.Run(() => player.IsDead && WorldSupport.State(player) == ECharactorStateECont.DieState));
            // Only the loser dies.
            Assert.False(rival.IsDead);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks walking into a portal, which sends the request and changes scene, then teleports
    /// within the scene, to a missing point, and to another scene.
    /// </summary>
    [Fact]
    public void WalkingIntoAPortal_AsksTheServer_AndTakesThePlayerToItsScene_TeleportsLandAtTheirPoints()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // Only the portal request from this walk counts.
            GameServer.ClearRecords();
            // World01's portal 5 stands at (4,0,40) and leads to 1002; a script walks the player there.
            LuaManager.Instance.DoString("BF.Core.StaticModuleFunc.NavPos(UnityEngine.Vector3(4, 0, 40), function(ok) end)");
            Assert.True(WorldSupport.Run(() => WorldSupport.Got(EProtocol.TransPortalReq), 20), "no portal request: " + player.Pos + " " + WorldSupport.LogText);
            // Exactly one portal request, for portal 5.
            Assert.Equal(5, WorldSupport.Sent<TransPortalReq>(EProtocol.TransPortalReq).Single().portalId);
            // Only the ground-plane distance matters: within 1.5 of (4,40) in x and z.
            Assert.True(Vector2.Distance(new Vector2(player.Pos.x, player.Pos.z), new Vector2(4, 40)) <= 1.5f);
            // Up to 20 seconds for the move to 1002.
            Assert.True(WorldSupport.Run(() => LevelManager.Instance.CurrentDupID == 1002 && LevelManager.Instance.IsRunning, 20),
                "not in 1002: " + LevelManager.Instance.CurrentDupID + " " + WorldSupport.LoadingText());
            // At the portal's toBornPointID 1, world02's born point.
            Assert.Equal(new Vector3(12, 0, 50), ActorManager.Instance.Player.Pos);

            // A teleport in this scene moves the player to the point of its config (world02's 3);
            // one to another scene lands at that scene's point (world01's 2).
            bool? arrived = null;
            // Scene 0 here stands for the current scene; point 3 is in world02's config.
            StaticModuleFunc.AddTeleportTask(0, 3, ok => arrived = ok);
            // Waits for the callback to report either way.
            Assert.True(WorldSupport.Run(() => arrived != null, 10), "no teleport: " + WorldSupport.LogText);
            Assert.True(arrived);
            // Exactly at the configured point.
            Assert.Equal(new Vector3(50, 0, 12), ActorManager.Instance.Player.Pos);
            // A point the config does not hold is refused, and nobody moves.
            TeleportRsp refused = null;
            // Catches the server's reply directly, because a refused teleport gives nothing else
            // to wait on.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.TeleportRsp, (id, body) => refused = ProtobufTool.PDeserialize<TeleportRsp>(body));
            // Point 99 is missing from the config.
            StaticModuleFunc.AddTeleportTask(0, 99, ok => { });
            Assert.True(WorldSupport.Run(() => refused != null, 10), "no answer: " + WorldSupport.LogText);
            // The reply carries error code 1.
            Assert.Equal(1, refused.errCode);
            // The player has not moved.
            Assert.Equal(new Vector3(50, 0, 12), ActorManager.Instance.Player.Pos);
            // A teleport to 1001 point 2 changes scene as well.
            StaticModuleFunc.AddTeleportTask(WorldSupport.Scene, 2, ok => { });
            Assert.True(WorldSupport.Run(() => LevelManager.Instance.CurrentDupID == WorldSupport.Scene && LevelManager.Instance.IsRunning, 20),
                "not in " + WorldSupport.Scene + ": " + LevelManager.Instance.CurrentDupID + " " + WorldSupport.LoadingText());
            // Exactly at world01's point 2.
            Assert.Equal(new Vector3(30, 0, 30), ActorManager.Instance.Player.Pos);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks the ambience of scene 1002: fog sets the camera background colour, and the weather
    /// effect follows the player.
    /// </summary>
    [Fact]
    public void SceneAmbience_WeatherAndFog_FromTheSceneConfig()
    {
        try
        {
            // World02: its table row names the weather fx_rain, its dup config a fog node (its
            // music node is the audio test's).
            Actor player = WorldSupport.EnterScene(1002);
            // The fog colour is read from the main camera's background.
            Color fog = CamManager.Instance.MainCam.backgroundColor;
            // Red, green and blue must match within 1e-4; alpha is not checked.
            Assert.True(Math.Abs(fog.r - 0.2f) < 1e-4f && Math.Abs(fog.g - 0.3f) < 1e-4f && Math.Abs(fog.b - 0.4f) < 1e-4f, "fog " + fog);
            GameObject rain = null;
            // The weather effect's object is found by name.
            Assert.True(WorldSupport.Run(() => (rain = GameObject.Find("fx_rain")) != null), "no weather effect: " + WorldSupport.LogText);
            // The weather goes with the player.
            PlayerIToAController.Instance.PressJoystrick();
            Assert.True(WorldSupport.Run(() =>
            {
                // Moves along +x until the player is more than 3 units from the spawn.
                PlayerIToAController.Instance.MoveJoystrick(new Vector2(1, 0));
                return Vector3.Distance(player.Pos, new Vector3(10, 0, 10)) > 3f;
            }));
            PlayerIToAController.Instance.ReleaseJoystrick();
            // Lets the effect catch up after the stop.
            BootSupport.RunFor(0.2);
            // The rain is placed on the player's position, within 0.01.
            Assert.True(Vector3.Distance(rain.transform.position, player.Pos) < 0.01f, "rain at " + rain.transform.position + ", player at " + player.Pos);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks the small-map render: texture size, map camera, and the player's mark drawn over the
    /// player before and after a walk.
    /// </summary>
    [Fact]
    public void MapRender_MakesTheMapTexture_AndPlacesThePlayersMark()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // The small-map raw image's part (RawImageView.GetRenderImage): its size and state.
            MapRenderManager.Instance.SetSize(256, 200);
            // Switching to SmallMap creates the render texture at the size set just before.
            MapRenderManager.Instance.ChangeState(MapRenderManager.EMapState.SmallMap);
            // One short run for the map camera and texture to be set up.
            BootSupport.RunFor(0.1);
            RenderTexture texture = MapRenderManager.Instance.MapRenderTexture;
            Assert.NotNull(texture);
            Assert.Equal(256, texture.width);
            Assert.Equal(200, texture.height);
            // The map camera is found by its object name.
            Camera mapCam = GameObject.Find("smallmapCam").GetComponent<Camera>();
            // The camera renders into exactly that texture.
            Assert.Same(texture, mapCam.targetTexture);
            Assert.True(mapCam.orthographic);
            // The mark material is loaded so queued draws can be matched by reference.
            Material markMat = (Material)ResourcesHelper.Load("Map/content/playerdirMat");
            Assert.NotNull(markMat);
            // The map camera hangs over the player at the scene's map height (50); the player's
            // mark is queued for it on the Map layer, 2 below the map plane (49.6).
            Action checkMark = () =>
            {
                // The camera is above the player's x and z at height 50.
                Assert.True(Vector3.Distance(mapCam.transform.position, new Vector3(player.Pos.x, 50, player.Pos.z)) < 0.01f, "map camera at " + mapCam.transform.position);
                // Exactly one queued draw uses the mark material.
                Graphics.Draw mark = Graphics.Queued.Single(d => d.material == markMat);
                Assert.Same(mapCam, mark.camera);
                Assert.Equal(LayerMask.NameToLayer("Map"), mark.layer);
                // The mark's world position is the matrix applied to the origin.
                Vector3 at = mark.matrix.MultiplyPoint(Vector3.zero);
                // 49.6 minus 2 gives 47.6, at the player's x and z.
                Assert.True(Vector3.Distance(at, new Vector3(player.Pos.x, 47.6f, player.Pos.z)) < 0.01f, "mark at " + at + ", player at " + player.Pos);
            };
            // Checked once at the spawn and again after the walk.
            checkMark();
            PlayerIToAController.Instance.PressJoystrick();
            Assert.True(WorldSupport.Run(() =>
            {
                // Moving through Lua exercises the joystick call as the scripts make it.
                LuaManager.Instance.DoString("BF.Core.PlayerIToAController.Instance:MoveJoystrick(UnityEngine.Vector2(0, 1))");
                return Vector3.Distance(player.Pos, new Vector3(10, 0, 10)) > 3f;
            }));
            PlayerIToAController.Instance.ReleaseJoystrick();
            BootSupport.RunFor(0.2);
            // The camera and the mark followed the player.
            checkMark();
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks that a follower id in the player's props creates a follower actor that walks after
    /// the player and stops within range.
    /// </summary>
    [Fact]
    public void Follower_FromThePlayersProps_FollowsThePlayer()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            // The server syncs the player's props with follower stage 1 (shown with entity 2).
            SyncActorPropRsp sync = new SyncActorPropRsp();
            // Follower stage 1 arrives in the fighter props.
            sync.updateList.Add(new PActorPropUpdate { uid = player.GUID, props = new PActorPropSet { fighterProp = new PFighterProp { followerId = 1 } } });
            WorldSupport.Push(EProtocol.SyncActorPropRsp, sync);
            Actor follower = null;
            // The follower hangs off the player's follower field.
            Assert.True(WorldSupport.Run(() => (follower = player.follower) != null && follower.IsEntityCreated), "no follower: " + WorldSupport.LogText);
            Assert.Equal(EActorType.Follower, follower.ActData.ActorType);
            Assert.Equal(player.GUID, ((FollowerData)follower.ActData).BelongID);
            // Stage 1 shows entity 2.
            Assert.Equal(2u, follower.EntityID);
            Assert.IsType<FollowerAIAgent>(follower.aiAgent);
            // The follower starts within 4 of the player.
            Assert.True(Vector3.Distance(follower.Pos, player.Pos) <= 4f, "follower at " + follower.Pos);

            // The player walks off; the follower walks after it and stops within its idle range (4).
            Vector3 start = player.Pos;
            // Set if the follower is ever seen moving, in either loop.
            bool walked = false;
            PlayerIToAController.Instance.PressJoystrick();
            Assert.True(WorldSupport.Run(() =>
            {
                PlayerIToAController.Instance.MoveJoystrick(new Vector2(1, 0));
                walked |= WorldSupport.State(follower) == ECharactorStateECont.MoveState;
                // The player walks along +x until more than 10 from the start.
                return Vector3.Distance(player.Pos, start) > 10f;
            }));
            PlayerIToAController.Instance.ReleaseJoystrick();
            Assert.True(WorldSupport.Run(() =>
            {
                walked |= WorldSupport.State(follower) == ECharactorStateECont.MoveState;
                // The follower must have moved at some point, be idle now, and stand within 4 of
                // the player.
                return walked && WorldSupport.State(follower) == ECharactorStateECont.IdleState && Vector3.Distance(follower.Pos, player.Pos) <= 4f;
            }), "did not follow: follower " + follower.Pos + " " + WorldSupport.State(follower) + ", player " + player.Pos + " " + WorldSupport.LogText);
            // The follower left the start area, rather than having stood within range all along.
            Assert.True(Vector3.Distance(follower.Pos, start) > 5f);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
    /// <summary>
    /// Checks that pet, baby and NPC actors get their own AI agents, and that after a scene change
    /// one pet sync builds one new pet.
    /// </summary>
    [Fact]
    public void PetBabyAndNPC_GetTheirAgents()
    {
        try
        {
            Actor player = WorldSupport.EnterScene();
            Actor guard = null;
            Assert.True(WorldSupport.Run(() => (guard = ActorManager.Instance.GetActorByUID(GameServer.GuardUid)) != null && guard.IsEntityCreated));
            // The server syncs the player's pet item 7001 (a pet of entity 2) and the guard's baby 1.
            SyncActorPropRsp sync = new SyncActorPropRsp();
            // The pet comes from the player's Guardian prop, and the baby from the guard's fighter
            // props.
            sync.updateList.Add(new PActorPropUpdate { uid = player.GUID, props = new PActorPropSet { playerProp = new PPlayerProp { Guardian = 7001 } } });
            sync.updateList.Add(new PActorPropUpdate { uid = guard.GUID, props = new PActorPropSet { fighterProp = new PFighterProp { babyId = 1 } } });
            WorldSupport.Push(EProtocol.SyncActorPropRsp, sync);
            Actor pet = null, baby = null;
            // Companion returns only actors with created entities.
            Assert.True(WorldSupport.Run(() => (pet = Companion(EActorType.Pet)) != null && (baby = Companion(EActorType.Baby)) != null), "no pet or baby: " + WorldSupport.LogText);
            Assert.Equal(player.GUID, ((PetData)pet.ActData).BelongID);
            Assert.IsType<PetAIAgent>(pet.aiAgent);
            // The baby belongs to the guard, not the player.
            Assert.Equal(guard.GUID, ((BabyData)baby.ActData).BelongID);
            Assert.Equal(2u, baby.EntityID);
            Assert.IsType<BabyAIAgent>(baby.aiAgent);

            // The task module (Lua) has task 7101 handed in; the single dungeon 1005 then places NPC 7101.
            LuaManager.Instance.DoString("BF.Core.TaskManager.Instance:SetFinishList({ 7101 })");
            // The transfer to 1005 places the NPC for the finished task.
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.TransferSceneReq, new ByteArray(new TransferSceneReq { sceneId = 1005 }.PSerialize()));
            Actor npc = null;
            // Both the scene id and the NPC must be present.
            Assert.True(WorldSupport.Run(() => LevelManager.Instance.CurrentDupID == 1005 && (npc = Companion(EActorType.Npc)) != null, 20), "no NPC: " + WorldSupport.LogText);
            // The NPC stands at (14,0,12).
            Assert.Equal(new Vector3(14, 0, 12), npc.Pos);
            Assert.IsType<NPCAIAgent>(npc.aiAgent);
            // After the scene change one pet listener stands: a pet prop builds one pet, the next pet id.
            sync = new SyncActorPropRsp();
            // The player is read again after the scene change.
            sync.updateList.Add(new PActorPropUpdate { uid = ActorManager.Instance.Player.GUID, props = new PActorPropSet { playerProp = new PPlayerProp { Guardian = 7001 } } });
            // Sent to 1005 directly, because Push always targets 1001.
            GameServer.PushToScene(1005, EProtocol.SyncActorPropRsp, sync);
            Assert.True(WorldSupport.Run(() => Companion(EActorType.Pet) != null), "no pet in 1005: " + WorldSupport.LogText);
            // The new pet's GUID is one above the first pet's, so exactly one pet was built.
            Assert.Equal(pet.GUID + 1, Companion(EActorType.Pet).GUID);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    /// <summary>
    /// First actor of the type whose entity is created, so half-built actors are skipped.
    /// </summary>
    static Actor Companion(EActorType type)
    {
        // The manager can return null when there are no actors of the type, and that case gives
        // null here too.
        List<Actor> list = ActorManager.Instance.GetActorsByType(type);
        return list == null ? null : list.FirstOrDefault(a => a.IsEntityCreated);
    }
}
