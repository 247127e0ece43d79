// Stands in for the game server. A TCP server on loopback that speaks the client's frames
// (EVVONEX.Net.NetworkPipeline) with the game's own CusProtobuf contracts, serialized by protobuf-net
// through ProtobufTool. Each frame, in both directions, big-endian:
//   0  int32   partLength  body bytes in this frame
//   4  ushort  code        EProtocol id
//   6  ushort  index       the request's send index; answers carry it back, pushes carry 0
//   8  ushort  partCount   frames of this body (>= 1)
//   10 ushort  partIndex   1..partCount
//   12 partLength bytes of the body
// Bodies longer than PartLength (default 65524, the most a 64 KiB frame holds) go in parts.
//
// It answers from the request and a small state: accounts (by the AuthReq body, whose fields the
// absent Lua scripts define, so the login codes are answered by code), their roles, and per role
// the scene, position and completed guides.
//   HeartbeatReq 505      -> HeartbeatRsp 506 with the request's timestamp
//   AuthReq 21            -> AuthRsp 22 {session, the account's roles}
//   RoleListReq 13        -> RoleListRsp 14 {errCode 0, roles}; errCode 1 before AuthReq
//   CreateRoleReq 23      -> CreateRoleRsp 24 (empty), RoleListRsp 14 with the new role
//   SelectRoleReq 27      -> SelectRoleRsp 28 (empty), then the pushes EnterGameRsp 500, RoleInitRsp 42,
//                            SyncServerTimeRsp 502, GuideInitRsp 72, and the role's scene (below);
//                            a role is created first when the account has none
//   TransferSceneReq 31   -> TransferSceneRsp 32 {sceneId, errCode 0} and the scene (below) when the
//                            tables hold the scene, else errCode 1 and nothing more
//   the scene             =  TransferSceneRsp 32, EnterServerRsp 204 {serverId 1, serverType = the
//                            row's cross} for a cross-server scene, EnterDupRsp 102 (the player: uid, position, props),
//                            DupPropInitRsp 162 (play counts: key the scene id, value the times the role entered it),
//                            EnterViewRsp 104 (a guard player kept by the server, a monster, and the
//                            players of other connections in that scene, who get this one in turn)
//   TeleportReq 175       -> TeleportRsp 176 {errCode, pointId, dupId}; in this scene TeleportPosRsp 128
//                            {pos: the point's position in the scene's dup config}; another scene the
//                            tables hold is entered (the scene, below) with the player at the point;
//                            errCode 1 and nothing more for a scene or point the data does not hold
//   BackServerReq 205     -> BackServerRsp 206 {errCode 0} and the last scene of this server, from a
//                            cross-server scene (a row with cross); errCode 1 elsewhere
//   WaitForStartReq 33    -> WaitForStartRsp 34
//   GuideCompleteReq 73   -> GuideCompleteRsp 74 {guideId}, kept for the next GuideInitRsp
//   StartMoveReq 107      -> StartMoveRsp 108 to everyone in the scene; the position is kept
//   StopMoveReq 109       -> StopMoveRsp 110 to everyone in the scene
//   CastSkillReq 111      -> CastSkillRsp 112 to the caster, SyncCastSkillRsp 114 to everyone
//   RushReq 133           -> SyncRushRsp 134 to everyone in the scene
//   TransPortalReq 145    -> the scene of the portal's toCopyID (the player's dup config in
//                            data/package/dup/info, transferOutVOArray), as a transfer, with the
//                            player at the portal's toBornPointID of that scene's config
//   PickUpItemReq 135     -> PickUpItemRsp 136 {the request's uid, errCode 0}, then LeaveViewRsp 106
//                            {that uid} to everyone in the scene
//   RideMountReq 149      -> RideMountRsp 150 {errCode 0}, DownMountReq 151 -> DownMountRsp 152
//                            {errCode 0}; each then SyncActorPropRsp 158 {the player, mountId: Mount
//                            when riding, -1 when down} to everyone in the scene
// Anything else is recorded and not answered.
// Scenes come from the data tables (data/tables/dupconfigecont.txt, rows "id=..|dupType=.."). The
// first scene is GAME_SERVER_SCENE when set, else the first Outdoor row (dupType 1), else the first
// row. The spawn point is GAME_SERVER_SPAWN ("x,y,z", default 10,0,10). The monster in view is the
// first row of data/tables/monsterecont.txt, every player's mount the first of mountmodelecont.txt.
// In-process (tests): Start(port)/Stop(), Requests (every request received), Accounts,
// PushToScene(scene, code, msg) (a push to every player in a scene), and the
// knobs PartLength (split answers into smaller parts), ClockOffset (ms the server clock runs
// ahead) and HeartbeatDelay (ms before a heartbeat is answered).
// Run: dotnet run --project stubs/GameServer [port] [--data <data dir>]; the port also comes from
// GAME_SERVER_PORT (default 9101). The client goes to it through GAME_SERVER=127.0.0.1:<port>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CusProtobuf;
using EVVONEX.Core;
using EVVONEX.Net;

namespace GameServerStandIn
{
    public class Received
    {
        public int Client;
        public int Code;
        public ushort Index;
        public byte[] Body;
    }

    public class Role
    {
        public long PlayerId;
        public uint Uid;
        public int Career;
        public string Nick;
        public int Level = 1;
        public long Exp;
        public int CreateTime;
        public int SceneId;
        // The last scene of this server, where BackServerReq returns from a cross-server scene.
        public int HomeScene;
        public float X, Y, Z;
        public readonly List<int> Guides = new List<int>();
        // Times the role entered each scene, sent as that dungeon's play count.
        public readonly Dictionary<int, int> Plays = new Dictionary<int, int>();
    }

    public class Account
    {
        public string Name;
        public string Session;
        public readonly List<Role> Roles = new List<Role>();
    }

    public static class GameServer
    {
        public const int HeaderSize = 12;
        public const int MaxPartLength = BufferObj.bufferSize - HeaderSize;
        public const int DefaultPort = 9101;
        // This server's id, as EnterServerRsp names the server of a cross-server scene.
        public const int ServerId = 1;
        public const uint GuardUid = 900001;
        public const uint MonsterUid = 900002;

        // Bodies longer than this go in parts; a test may lower it to see parts joined.
        public static int PartLength = MaxPartLength;
        // The server clock runs this many milliseconds ahead of the machine's (SyncServerTimeRsp).
        public static long ClockOffset;
        // Milliseconds the answer to a heartbeat waits, as a slow link would.
        public static int HeartbeatDelay;

        static readonly object locker = new object();
        static readonly List<Received> requests = new List<Received>();
        static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        static readonly List<Connection> connections = new List<Connection>();
        static readonly Dictionary<int, int> scenes = new Dictionary<int, int>();
        // Scene id to its dup config name, and the data folder the portals are read from.
        static readonly Dictionary<int, string> sceneConfigs = new Dictionary<int, string>();
        static string sceneDataRoot;
        static readonly Dictionary<int, int> crossScenes = new Dictionary<int, int>();
        static TcpListener listener;
        static Thread thread;
        static long nextPlayerId = 10000001;
        static uint nextUid = 1001;
        static int nextClient;

        public static int Port { get; private set; }
        public static int FirstScene { get; private set; }
        /// <summary>The monster shown in every scene: the first row of the monster table, 0 for none.</summary>
        public static int Monster { get; private set; }
        /// <summary>The mount every player rides: the first row of the mount table, 0 for none.</summary>
        public static int Mount { get; private set; }

        /// <summary>Scene id to dupType, as the tables hold them.</summary>
        public static Dictionary<int, int> Scenes
        {
            get { lock (locker) { return new Dictionary<int, int>(scenes); } }
        }

        public static List<Received> Requests
        {
            get { lock (locker) { return new List<Received>(requests); } }
        }

        public static List<Account> Accounts
        {
            get { lock (locker) { return accounts.Values.ToList(); } }
        }

        public static int ConnectionCount
        {
            get { lock (locker) { return connections.Count; } }
        }

        /// <summary>
        /// Pushes a message to every connection whose player is in the scene, as the server does
        /// for what happens around them (tests drive the other actors with it: view, move, skill,
        /// damage, death, relive).
        /// </summary>
        public static void PushToScene<T>(int sceneId, EProtocol code, T msg) where T : class
        {
            List<Connection> targets;
            lock (locker)
            {
                targets = connections.Where(o => o.Role != null && o.InScene && o.Role.SceneId == sceneId).ToList();
            }
            foreach (Connection o in targets) o.Push(code, msg);
        }

        public static void ClearRecords()
        {
            lock (locker) { requests.Clear(); }
        }

        /// <summary>Forgets accounts and roles (they outlive Stop, as a server's store does).</summary>
        public static void ResetState()
        {
            lock (locker) { accounts.Clear(); }
        }

        public static string DefaultDataRoot()
        {
            for (string d = Directory.GetCurrentDirectory(); d != null; d = Path.GetDirectoryName(d))
            {
                string candidate = Path.Combine(d, "data", "tables");
                if (Directory.Exists(candidate))
                {
                    return Path.Combine(d, "data");
                }
            }
            return Path.Combine(Directory.GetCurrentDirectory(), "data");
        }

        public static void Start(int port, string dataRoot = null)
        {
            Stop();
            LoadScenes(dataRoot ?? DefaultDataRoot());
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpListener l = listener;
            thread = new Thread(() => AcceptLoop(l));
            thread.IsBackground = true;
            thread.Name = "GameServer";
            thread.Start();
        }

        /// <summary>Stops listening and closes every connection; the clients see the link go.</summary>
        public static void Stop()
        {
            if (listener != null)
            {
                try { listener.Stop(); } catch (Exception) { }
                listener = null;
            }
            if (thread != null)
            {
                thread.Join(2000);
                thread = null;
            }
            List<Connection> all;
            lock (locker)
            {
                all = new List<Connection>(connections);
                connections.Clear();
            }
            foreach (Connection c in all)
            {
                c.Close();
            }
        }

        public static int Main(string[] args)
        {
            int port = DefaultPort;
            string env = Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            if (!string.IsNullOrEmpty(env))
            {
                port = int.Parse(env);
            }
            string data = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length)
                {
                    data = args[++i];
                }
                else
                {
                    port = int.Parse(args[i]);
                }
            }
            Start(port, data);
            Console.WriteLine("game server stand-in on 127.0.0.1:" + Port + ", first scene " + FirstScene + " (Ctrl-C to stop)");
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            Stop();
            return 0;
        }

        static void LoadScenes(string dataRoot)
        {
            lock (locker)
            {
                scenes.Clear();
                crossScenes.Clear();
                Monster = FirstRow(dataRoot, "monsterecont.txt");
                Mount = FirstRow(dataRoot, "mountmodelecont.txt");
                int firstRow = 0, firstOutdoor = 0;
                sceneDataRoot = dataRoot;
                sceneConfigs.Clear();
                string path = Path.Combine(dataRoot, "tables", "dupconfigecont.txt");
                if (File.Exists(path))
                {
                    foreach (string raw in File.ReadAllLines(path))
                    {
                        string line = raw.Trim();
                        if (line.Length == 0 || line.StartsWith("#"))
                        {
                            continue;
                        }
                        int id = 0, dupType = 0, cross = 0;
                        string configName = null;
                        foreach (string pair in line.Split('|'))
                        {
                            int eq = pair.IndexOf('=');
                            if (eq <= 0)
                            {
                                continue;
                            }
                            string key = pair.Substring(0, eq).Trim(), value = pair.Substring(eq + 1).Trim();
                            if (key == "id") int.TryParse(value, out id);
                            if (key == "dupType") int.TryParse(value, out dupType);
                            if (key == "cross") int.TryParse(value, out cross);
                            if (key == "configName") configName = value;
                        }
                        if (id == 0)
                        {
                            continue;
                        }
                        scenes[id] = dupType;
                        if (configName != null) sceneConfigs[id] = configName;
                        if (cross != 0) crossScenes[id] = cross;
                        if (firstRow == 0) firstRow = id;
                        if (firstOutdoor == 0 && dupType == (int)EdupTypeECont.Outdoor) firstOutdoor = id;
                    }
                }
                int setting;
                string env = Environment.GetEnvironmentVariable("GAME_SERVER_SCENE");
                FirstScene = !string.IsNullOrEmpty(env) && int.TryParse(env, out setting) ? setting
                    : firstOutdoor != 0 ? firstOutdoor : firstRow;
            }
        }

        // The id of a table's first row ("id=..|..."), 0 for none.
        static int FirstRow(string dataRoot, string table)
        {
            string path = Path.Combine(dataRoot, "tables", table);
            if (File.Exists(path))
            {
                foreach (string raw in File.ReadAllLines(path))
                {
                    string line = raw.Trim();
                    int id;
                    if (line.StartsWith("id=") && int.TryParse(line.Substring(3).Split('|')[0], out id))
                    {
                        return id;
                    }
                }
            }
            return 0;
        }

        static void AcceptLoop(TcpListener l)
        {
            while (true)
            {
                Socket s;
                try
                {
                    s = l.AcceptSocket();
                }
                catch (Exception)
                {
                    return;
                }
                s.NoDelay = true;
                Connection c = new Connection(s, Interlocked.Increment(ref nextClient));
                lock (locker)
                {
                    connections.Add(c);
                }
                Thread t = new Thread(() => c.ReadLoop());
                t.IsBackground = true;
                t.Start();
            }
        }

        internal static void OnClosed(Connection c)
        {
            List<Connection> others;
            lock (locker)
            {
                connections.Remove(c);
                others = InScene(c, false);
            }
            if (c.Role != null && c.InScene)
            {
                LeaveViewRsp leave = new LeaveViewRsp();
                leave.uidList.Add(c.Role.Uid);
                foreach (Connection o in others) o.Push(EProtocol.LeaveViewRsp, leave);
            }
        }

        // The connections whose player is in c's scene (c itself when self is true).
        static List<Connection> InScene(Connection c, bool self)
        {
            if (c.Role == null)
            {
                return new List<Connection>();
            }
            return connections.Where(o => (self || o != c) && o.Role != null && o.InScene && o.Role.SceneId == c.Role.SceneId).ToList();
        }

        internal static void Handle(Connection c, int code, ushort index, byte[] body)
        {
            if (code == (int)EProtocol.HeartbeatReq && HeartbeatDelay > 0)
            {
                Thread.Sleep(HeartbeatDelay);
            }
            lock (locker)
            {
                requests.Add(new Received { Client = c.Id, Code = code, Index = index, Body = body });
                switch ((EProtocol)code)
                {
                    case EProtocol.HeartbeatReq:
                        HeartbeatReq hb = body.PDeserialize<HeartbeatReq>();
                        c.Answer(index, EProtocol.HeartbeatRsp, new HeartbeatRsp { timestamp = hb.timestamp });
                        break;
                    case EProtocol.AuthReq:
                        OnAuth(c, index, body);
                        break;
                    case EProtocol.RoleListReq:
                        c.Answer(index, EProtocol.RoleListRsp, RoleList(c));
                        break;
                    case EProtocol.CreateRoleReq:
                        if (c.Account == null)
                        {
                            c.Answer(index, EProtocol.RoleListRsp, RoleList(c));
                            break;
                        }
                        NewRole(c.Account);
                        c.Answer<object>(index, EProtocol.CreateRoleRsp, null);
                        c.Push(EProtocol.RoleListRsp, RoleList(c));
                        break;
                    case EProtocol.SelectRoleReq:
                        OnSelectRole(c, index);
                        break;
                    case EProtocol.TransferSceneReq:
                        OnTransfer(c, index, body.PDeserialize<TransferSceneReq>().sceneId);
                        break;
                    case EProtocol.BackServerReq:
                        OnBackServer(c, index);
                        break;
                    case EProtocol.TeleportReq:
                        OnTeleport(c, index, body.PDeserialize<TeleportReq>());
                        break;
                    case EProtocol.WaitForStartReq:
                        c.Answer(index, EProtocol.WaitForStartRsp, new WaitForStartRsp());
                        break;
                    case EProtocol.GuideCompleteReq:
                        int guideId = body.PDeserialize<GuideCompleteReq>().guideId;
                        if (c.Role != null && !c.Role.Guides.Contains(guideId)) c.Role.Guides.Add(guideId);
                        c.Answer(index, EProtocol.GuideCompleteRsp, new GuideCompleteRsp { guideId = guideId });
                        break;
                    case EProtocol.StartMoveReq:
                        OnStartMove(c, body.PDeserialize<StartMoveReq>());
                        break;
                    case EProtocol.StopMoveReq:
                        OnStopMove(c, body.PDeserialize<StopMoveReq>());
                        break;
                    case EProtocol.CastSkillReq:
                        OnCastSkill(c, index, body.PDeserialize<CastSkillReq>());
                        break;
                    case EProtocol.RushReq:
                        OnRush(c, body.PDeserialize<RushReq>());
                        break;
                    case EProtocol.TransPortalReq:
                        OnPortal(c, body.PDeserialize<TransPortalReq>().portalId);
                        break;
                    case EProtocol.PickUpItemReq:
                        OnPickUp(c, index, body.PDeserialize<PickUpReq>().uid);
                        break;
                    case EProtocol.RideMountReq:
                        c.Answer(index, EProtocol.RideMountRsp, new RideMountRsp { errCode = 0 });
                        OnMount(c, Mount);
                        break;
                    case EProtocol.DownMountReq:
                        c.Answer(index, EProtocol.DownMountRsp, new DownMountRsp { errCode = 0 });
                        OnMount(c, -1);
                        break;
                }
            }
        }

        static void OnAuth(Connection c, ushort index, byte[] body)
        {
            string name = body == null || body.Length == 0 ? "guest" : Convert.ToBase64String(body);
            Account account;
            if (!accounts.TryGetValue(name, out account))
            {
                account = new Account { Name = name };
                accounts.Add(name, account);
            }
            account.Session = "S" + Guid.NewGuid().ToString("N");
            c.Account = account;
            AuthRsp rsp = new AuthRsp { session = account.Session };
            rsp.rolelist.AddRange(account.Roles.Select(RoleInfo));
            c.Answer(index, EProtocol.AuthRsp, rsp);
        }

        static RoleListRsp RoleList(Connection c)
        {
            RoleListRsp rsp = new RoleListRsp();
            if (c.Account == null)
            {
                rsp.errCode = 1;
                return rsp;
            }
            rsp.rolelist.AddRange(c.Account.Roles.Select(RoleInfo));
            return rsp;
        }

        static AuthRoleInfo RoleInfo(Role r)
        {
            return new AuthRoleInfo { career = r.Career, avatar = new PAvatar { cloth = 0, head = 0 } };
        }

        static Role NewRole(Account a)
        {
            long id = nextPlayerId++;
            Role r = new Role
            {
                PlayerId = id,
                Uid = nextUid++,
                Career = a.Roles.Count % 4 + 1,
                Nick = "Role" + id,
                CreateTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                SceneId = FirstScene,
            };
            float[] spawn = Spawn();
            r.X = spawn[0]; r.Y = spawn[1]; r.Z = spawn[2];
            a.Roles.Add(r);
            return r;
        }

        static float[] Spawn()
        {
            float[] p = new float[] { 10f, 0f, 10f };
            string env = Environment.GetEnvironmentVariable("GAME_SERVER_SPAWN");
            if (!string.IsNullOrEmpty(env))
            {
                string[] parts = env.Split(',');
                for (int i = 0; i < 3 && i < parts.Length; i++)
                {
                    float.TryParse(parts[i], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out p[i]);
                }
            }
            return p;
        }

        static void OnSelectRole(Connection c, ushort index)
        {
            if (c.Account == null)
            {
                c.Answer(index, EProtocol.RoleListRsp, RoleList(c));
                return;
            }
            // The request's fields are Lua's; the account's last role is the one selected.
            Role r = c.Account.Roles.Count > 0 ? c.Account.Roles[c.Account.Roles.Count - 1] : NewRole(c.Account);
            c.Role = r;
            c.Answer<object>(index, EProtocol.SelectRoleRsp, null);
            c.Push(EProtocol.EnterGameRsp, new EnterGameRsp { playerId = r.PlayerId });
            c.Push(EProtocol.RoleInitRsp, new RoleInitRsp
            {
                id = r.PlayerId, nick = r.Nick, level = r.Level, exp = r.Exp, title = 0, roleType = r.Career,
                honor = 0, createTime = r.CreateTime, isMarry = 0,
            });
            c.Push(EProtocol.SyncServerTimeRsp, new SyncServerTimeRsp { serverTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ClockOffset });
            GuideInitRsp guides = new GuideInitRsp();
            guides.guideComplete.AddRange(r.Guides);
            c.Push(EProtocol.GuideInitRsp, guides);
            EnterScene(c, 0, r.SceneId);
        }

        static void OnTransfer(Connection c, ushort index, int sceneId)
        {
            if (c.Role == null || !scenes.ContainsKey(sceneId))
            {
                c.Answer(index, EProtocol.TransferSceneRsp, new TransferSceneRsp { sceneId = sceneId, errCode = 1 });
                return;
            }
            EnterScene(c, index, sceneId);
        }

        // From a cross-server scene back to the last scene of this server; errCode 1 elsewhere.
        static void OnBackServer(Connection c, ushort index)
        {
            bool cross = c.Role != null && crossScenes.ContainsKey(c.Role.SceneId);
            c.Answer(index, EProtocol.BackServerRsp, new BackServerRsp { errCode = cross ? 0 : 1 });
            if (cross)
            {
                EnterScene(c, 0, c.Role.HomeScene != 0 ? c.Role.HomeScene : FirstScene);
            }
        }

        // To a point of the scene's dup config: in this scene TeleportPosRsp at the point, another
        // scene the tables hold is entered as a transfer and the player lands at the point.
        static void OnTeleport(Connection c, ushort index, TeleportReq req)
        {
            int sceneId = req.dupIdSpecified ? req.dupId : (c.Role != null ? c.Role.SceneId : 0);
            PVector3 point = Point(sceneId, (int)req.pointId);
            bool ok = c.Role != null && scenes.ContainsKey(sceneId) && point != null;
            TeleportRsp rsp = new TeleportRsp { errCode = ok ? 0 : 1, pointId = req.pointId, dupId = sceneId };
            c.Answer(index, EProtocol.TeleportRsp, rsp);
            if (!ok)
            {
                return;
            }
            if (sceneId != c.Role.SceneId)
            {
                EnterScene(c, 0, sceneId, point);
            }
            else
            {
                Keep(c.Role, point);
                c.Push(EProtocol.TeleportPosRsp, new TeleportPosRsp { pos = point });
            }
        }

        // The position of a point of the scene's dup config, as DupDataManager.GetPosByID finds it:
        // the first entry of its arrays with that id and a position; null when there is none.
        static PVector3 Point(int sceneId, int pointId)
        {
            System.Text.Json.JsonElement data;
            if (!CopyVOData(sceneId, out data)) return null;
            foreach (System.Text.Json.JsonProperty array in data.EnumerateObject())
            {
                if (array.Value.ValueKind != System.Text.Json.JsonValueKind.Array) continue;
                foreach (System.Text.Json.JsonElement e in array.Value.EnumerateArray())
                {
                    System.Text.Json.JsonElement id, pos;
                    if (e.TryGetProperty("id", out id) && id.GetInt32() == pointId && e.TryGetProperty("position", out pos))
                    {
                        return V(pos.GetProperty("x").GetSingle(), pos.GetProperty("y").GetSingle(), pos.GetProperty("z").GetSingle());
                    }
                }
            }
            return null;
        }

        // The copyVOData of the scene's dup config (data/package/dup/info).
        static bool CopyVOData(int sceneId, out System.Text.Json.JsonElement data)
        {
            data = default(System.Text.Json.JsonElement);
            string configName;
            if (!sceneConfigs.TryGetValue(sceneId, out configName)) return false;
            string file = Path.Combine(sceneDataRoot, "package", "dup", "info", configName + ".unity3d");
            if (!File.Exists(file)) return false;
            using (System.Text.Json.JsonDocument doc = System.Text.Json.JsonDocument.Parse(File.ReadAllText(file)))
            {
                data = doc.RootElement.GetProperty("assets")[0].GetProperty("json").GetProperty("copyVOData").Clone();
            }
            return true;
        }

        // TransferSceneRsp, then the player (at the point when given, else at the spawn point in a
        // new scene) and what it sees. The others in the old scene see it leave, those in the new
        // one see it come.
        static void EnterScene(Connection c, ushort index, int sceneId, PVector3 at = null)
        {
            Role r = c.Role;
            if (c.InScene)
            {
                LeaveViewRsp leave = new LeaveViewRsp();
                leave.uidList.Add(r.Uid);
                foreach (Connection o in InScene(c, false)) o.Push(EProtocol.LeaveViewRsp, leave);
            }
            if (at != null)
            {
                Keep(r, at);
            }
            else if (r.SceneId != sceneId)
            {
                float[] spawn = Spawn();
                r.X = spawn[0]; r.Y = spawn[1]; r.Z = spawn[2];
            }
            r.SceneId = sceneId;
            if (!crossScenes.ContainsKey(sceneId)) r.HomeScene = sceneId;
            c.InScene = true;
            TransferSceneRsp rsp = new TransferSceneRsp { sceneId = sceneId, errCode = 0 };
            if (index != 0) c.Answer(index, EProtocol.TransferSceneRsp, rsp);
            else c.Push(EProtocol.TransferSceneRsp, rsp);
            int crossType;
            if (crossScenes.TryGetValue(sceneId, out crossType))
            {
                c.Push(EProtocol.EnterServerRsp, new EnterServerRsp { serverId = ServerId, serverType = crossType });
            }
            c.Push(EProtocol.EnterDupRsp, new EnterDupRsp { role = PlayerActor(r, (int)EActorType.OnLinePlayer) });
            int plays;
            r.Plays[sceneId] = r.Plays.TryGetValue(sceneId, out plays) ? plays + 1 : 1;
            DupPropInitRsp dupProp = new DupPropInitRsp { createTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ClockOffset, prop = new PDupProp() };
            dupProp.prop.playCount.Add(new PPlayCount { key = sceneId.ToString(), value = r.Plays[sceneId] });
            c.Push(EProtocol.DupPropInitRsp, dupProp);
            EnterViewRsp view = new EnterViewRsp();
            view.actors.Add(Guard(r));
            if (Monster != 0) view.actors.Add(MonsterActor());
            List<Connection> others = InScene(c, false);
            foreach (Connection o in others) view.actors.Add(PlayerActor(o.Role, (int)EActorType.OnLinePlayer));
            c.Push(EProtocol.EnterViewRsp, view);
            EnterViewRsp seen = new EnterViewRsp();
            seen.actors.Add(PlayerActor(r, (int)EActorType.OnLinePlayer));
            foreach (Connection o in others) o.Push(EProtocol.EnterViewRsp, seen);
        }

        static PActor PlayerActor(Role r, int actorType)
        {
            PActorPropSet props = new PActorPropSet
            {
                playerProp = new PPlayerProp { playerId = r.PlayerId, nick = r.Nick, level = r.Level, roleType = r.Career, avatar = new PAvatar() },
                fighterProp = new PFighterProp { hp = 1000, hpmax = 1000, mp = 100, mpmax = 100, movespeed = 5f, atkspeed = 1f, camp = 1 },
            };
            return new PActor
            {
                uid = r.Uid, actorType = actorType, props = props,
                pos = V(r.X, r.Y, r.Z), des = V(r.X, r.Y, r.Z), dir = V(0f, 0f, 1f),
                buffInfo = new PFighterBuffInfo(),
            };
        }

        // Another player the server keeps in every scene, a few steps from the spawn point.
        static PActor Guard(Role near)
        {
            float[] spawn = Spawn();
            Role guard = new Role { PlayerId = 1, Uid = GuardUid, Career = 1, Nick = "Guard", Level = 10, X = spawn[0] + 3f, Y = spawn[1], Z = spawn[2] + 3f };
            return PlayerActor(guard, (int)EActorType.OnLinePlayer);
        }

        static PActor MonsterActor()
        {
            float[] spawn = Spawn();
            PActorPropSet props = new PActorPropSet
            {
                monsterProp = new PMonsterProp { monsterId = Monster, level = 1 },
                fighterProp = new PFighterProp { hp = 500, hpmax = 500, movespeed = 3f, camp = 2 },
            };
            return new PActor
            {
                uid = MonsterUid, actorType = (int)EActorType.Monster, props = props,
                pos = V(spawn[0] + 6f, spawn[1], spawn[2]), des = V(spawn[0] + 6f, spawn[1], spawn[2]), dir = V(0f, 0f, -1f),
                buffInfo = new PFighterBuffInfo(),
            };
        }

        static PVector3 V(float x, float y, float z)
        {
            return new PVector3 { x = x, y = y, z = z };
        }

        static ulong Now()
        {
            return (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        static void OnStartMove(Connection c, StartMoveReq req)
        {
            if (c.Role == null) return;
            Keep(c.Role, req.pos);
            StartMoveRsp rsp = new StartMoveRsp { uid = req.uid, pos = req.pos, des = req.des, timestamp = Now() };
            foreach (Connection o in InScene(c, true)) o.Push(EProtocol.StartMoveRsp, rsp);
        }

        static void OnStopMove(Connection c, StopMoveReq req)
        {
            if (c.Role == null) return;
            Keep(c.Role, req.pos);
            StopMoveRsp rsp = new StopMoveRsp { uid = req.uid, pos = req.pos, timestamp = Now() };
            foreach (Connection o in InScene(c, true)) o.Push(EProtocol.StopMoveRsp, rsp);
        }

        static void OnCastSkill(Connection c, ushort index, CastSkillReq req)
        {
            if (c.Role == null) return;
            Keep(c.Role, req.pos);
            c.Answer(index, EProtocol.CastSkillRsp, new CastSkillRsp { uid = req.uid, pos = req.pos, dir = req.dir });
            SyncCastSkillRsp sync = new SyncCastSkillRsp { uid = req.uid, pos = req.pos, dir = req.dir, skillId = req.skillId, motionId = req.motionId, timestamp = Now() };
            if (req.targetIdSpecified) sync.targetId = req.targetId;
            foreach (Connection o in InScene(c, true)) o.Push(EProtocol.SyncCastSkillRsp, sync);
        }

        static void OnRush(Connection c, RushReq req)
        {
            if (c.Role == null) return;
            Keep(c.Role, req.des);
            SyncRushRsp rsp = new SyncRushRsp { uid = c.Role.Uid, pos = req.pos, des = req.des, speed = req.speed, timestamp = Now() };
            foreach (Connection o in InScene(c, true)) o.Push(EProtocol.SyncRushRsp, rsp);
        }

        // A portal of the player's scene (its dup config's transferOutVOArray, the bundle the client
        // loads from data/package) takes the player to the portal's scene, at its toBornPointID.
        static void OnPortal(Connection c, int portalId)
        {
            System.Text.Json.JsonElement data, portals;
            if (c.Role == null || !CopyVOData(c.Role.SceneId, out data)) return;
            if (!data.TryGetProperty("transferOutVOArray", out portals)) return;
            foreach (System.Text.Json.JsonElement portal in portals.EnumerateArray())
            {
                if (portal.GetProperty("id").GetInt32() == portalId)
                {
                    int target = portal.GetProperty("toCopyID").GetInt32();
                    if (scenes.ContainsKey(target)) EnterScene(c, 0, target, Point(target, portal.GetProperty("toBornPointID").GetInt32()));
                    return;
                }
            }
        }

        // The item is the player's: the answer, and the item leaves everyone's view.
        static void OnPickUp(Connection c, ushort index, uint uid)
        {
            c.Answer(index, EProtocol.PickUpItemRsp, new PickUpRsp { uid = uid, errCode = 0 });
            LeaveViewRsp leave = new LeaveViewRsp();
            leave.uidList.Add(uid);
            foreach (Connection o in InScene(c, true)) o.Push(EProtocol.LeaveViewRsp, leave);
        }

        // The player's mount as every client in the scene reads it: its fighter prop mountId.
        static void OnMount(Connection c, int mountId)
        {
            if (c.Role == null) return;
            SyncActorPropRsp sync = new SyncActorPropRsp();
            sync.updateList.Add(new PActorPropUpdate { uid = c.Role.Uid, props = new PActorPropSet { fighterProp = new PFighterProp { mountId = mountId } } });
            foreach (Connection o in InScene(c, true)) o.Push(EProtocol.SyncActorPropRsp, sync);
        }

        static void Keep(Role r, PVector3 pos)
        {
            if (pos == null) return;
            r.X = pos.x; r.Y = pos.y; r.Z = pos.z;
        }
    }

    internal class Connection
    {
        public readonly int Id;
        public Account Account;
        public Role Role;
        public bool InScene;
        readonly Socket socket;
        readonly object sendLocker = new object();
        bool closed;

        public Connection(Socket socket, int id)
        {
            this.socket = socket;
            Id = id;
        }

        public void Answer<T>(ushort index, EProtocol code, T msg) where T : class
        {
            Send((int)code, index, msg == null ? new byte[0] : ProtobufTool.PSerialize(msg));
        }

        public void Push<T>(EProtocol code, T msg) where T : class
        {
            Answer(0, code, msg);
        }

        void Send(int code, ushort index, byte[] body)
        {
            int partLength = Math.Max(1, Math.Min(GameServer.PartLength, GameServer.MaxPartLength));
            int partCount = body.Length == 0 ? 1 : (body.Length + partLength - 1) / partLength;
            MemoryStream frames = new MemoryStream();
            for (int part = 1; part <= partCount; part++)
            {
                int start = (part - 1) * partLength;
                int length = Math.Min(partLength, body.Length - start);
                byte[] h = new byte[GameServer.HeaderSize];
                h[0] = (byte)(length >> 24); h[1] = (byte)(length >> 16); h[2] = (byte)(length >> 8); h[3] = (byte)length;
                h[4] = (byte)(code >> 8); h[5] = (byte)code;
                h[6] = (byte)(index >> 8); h[7] = (byte)index;
                h[8] = (byte)(partCount >> 8); h[9] = (byte)partCount;
                h[10] = (byte)(part >> 8); h[11] = (byte)part;
                frames.Write(h, 0, h.Length);
                frames.Write(body, start, length);
            }
            byte[] bytes = frames.ToArray();
            lock (sendLocker)
            {
                if (closed) return;
                try
                {
                    socket.Send(bytes);
                }
                catch (Exception)
                {
                    closed = true;
                }
            }
        }

        public void Close()
        {
            lock (sendLocker)
            {
                closed = true;
            }
            try { socket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            socket.Close();
        }

        public void ReadLoop()
        {
            byte[] header = new byte[GameServer.HeaderSize];
            MemoryStream joined = new MemoryStream();
            try
            {
                while (true)
                {
                    if (!ReadFull(header, header.Length)) break;
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    int code = (header[4] << 8) | header[5];
                    ushort index = (ushort)((header[6] << 8) | header[7]);
                    int partCount = (header[8] << 8) | header[9];
                    int partIndex = (header[10] << 8) | header[11];
                    if (length < 0 || length > GameServer.MaxPartLength || partIndex < 1 || partIndex > partCount) break;
                    byte[] part = new byte[length];
                    if (!ReadFull(part, length)) break;
                    if (partIndex == 1) joined.SetLength(0);
                    joined.Write(part, 0, length);
                    if (partIndex == partCount)
                    {
                        GameServer.Handle(this, code, index, joined.ToArray());
                    }
                }
            }
            catch (Exception e)
            {
                if (!closed) Console.Error.WriteLine("game server: connection " + Id + ": " + e.Message);
            }
            Close();
            GameServer.OnClosed(this);
        }

        bool ReadFull(byte[] buffer, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = socket.Receive(buffer, got, count - got, SocketFlags.None);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }
    }
}
