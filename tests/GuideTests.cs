// Newbie guide: from the start, logged in to the game server stand-in, whose role
// finished guide 101 in an earlier session: GuideInitRsp marks 101 finished and, through its skip
// list, 104 (each finish is reported back with GuideCompleteReq). Guide 103 waits for task 1002:
// once the Lua task module reports it through TaskManager in progress, then done, and its UI
// (sample_list_view) is open, the guide shows its overlay (a copy of close_btn above the dimming,
// its text, frame, frame effect and skip button) and plays its sound; a tap on the button ends it and
// GuideCompleteReq 103 goes to the server. The start-node guide 102 shows once the server activates
// scene 1001's guide node 502 (data/world), and ends the same way.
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

public class GuideTests
{
    static List<int> Completed()
    {
        return GameServer.Requests.Where(r => r.Code == (int)EProtocol.GuideCompleteReq)
            .Select(r => r.Body.PDeserialize<GuideCompleteReq>().guideId).ToList();
    }

    [Fact]
    public void GuideInit_MarksFinished_AndAMetGuideShowsItsOverlay_AndReportsItsEnd()
    {
        BootSupport.Prepare(fresh: true);
        GameServer.Start(0, System.IO.Path.Combine(BootSupport.Repo, "data"));
        GameServer.ResetState();
        GameServer.ClearRecords();
        Environment.SetEnvironmentVariable("GAME_SERVER", "127.0.0.1:" + GameServer.Port);
        try
        {
            Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            Assert.True(StaticModuleFunc.Connect("s1.game.example", 9101, false));
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.AuthReq, new ByteArray(new byte[] { 10, 3, 103, 117, 105 }));
            StaticModuleFunc.PostNetworkEvent((int)EProtocol.CreateRoleReq, null);
            Assert.True(BootSupport.RunUntil(() => GameServer.Accounts.Count == 1 && GameServer.Accounts[0].Roles.Count == 1, 10));
            GameServer.Accounts[0].Roles[0].Guides.Add(101);

            StaticModuleFunc.PostNetworkEvent((int)EProtocol.SelectRoleReq, null);
            Assert.True(BootSupport.RunUntil(() => Completed().Count == 2, 10), "guides reported: " + string.Join(",", Completed()));
            Assert.Equal(new[] { 101, 104 }, Completed().OrderBy(i => i).ToArray());

            // The task module (Lua) reports task 1002 in progress: guide 103 starts checking.
            LuaManager.Instance.DoString(@"
                local t = BF.Core.TaskItem()
                t.taskID = 1002
                t.taskState = 1
                t.npcID = 7
                BF.Core.TaskManager.Instance:ResetList({ t })");
            Assert.Equal(1002, TaskManager.Instance.GetInProgressTask().Single().taskID);
            Assert.True(TaskManager.Instance.IsNPCGotProcessingTask(7));
            // The UI the scripts open and show, with the button the guide waits for.
            UICompInstance ins = UISupport.Open("sample_list_view");
            ins.Show();
            ins.RegistButtonTrigger("close_btn", 1, null, null, (id, p) => { });
            BootSupport.RunFor(0.3);
            Assert.Equal(EDspType.None, GuideDspManager.Instance.CurrentGuideState);

            // Done: the guide shows on the open UI.
            LuaManager.Instance.DoString(@"
                local t = BF.Core.TaskItem()
                t.taskID = 1002
                t.taskState = 2
                t.npcID = 7
                BF.Core.TaskManager.Instance:UpdateItem(t)");
            Assert.True(TaskManager.Instance.CheckFinishTaskByID(1002));
            Assert.True(BootSupport.RunUntil(() => GuideDspManager.Instance.CurrentGuideState == EDspType.Guide, 20), "the guide did not show: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            // The copy of the button above the dimming, on the guide canvas.
            UnityEngine.Transform copy = BlackImgManager.Instance.CanvasGO.transform.Find("GuideObj");
            Assert.NotNull(copy);
            Assert.Contains(copy.GetComponentsInChildren<UnityEngine.Transform>(true), t => t.name.StartsWith("close_btn"));
            // Its frame effect (Config.guideFXName) runs around it, with its prefab loaded.
            Assert.True(BootSupport.RunUntil(() => EffectManager.Instance.EffectProxy.ActivateEffectList.Any(e => e.effectName == Config.guideFXName && e.GO.transform.childCount == 1), 10), "no frame effect");

            UISupport.Tap(ins, "close_btn");
            Assert.True(BootSupport.RunUntil(() => Completed().Contains(103), 10), "no GuideCompleteReq 103: " + string.Join(",", Completed()));
            Assert.NotEqual(EDspType.Guide, GuideDspManager.Instance.CurrentGuideState);
            Assert.DoesNotContain(102, Completed());

            // The start-node guide 102: the server activates scene 1001's guide node 502.
            Assert.True(BootSupport.RunUntil(() => LevelManager.Instance.IsRunning, 30), "not in the scene");
            GameServer.PushToScene(GameServer.FirstScene, EProtocol.DupActiveNodeRsp, new DupActiveNodeRsp { nodeId = 502, timestamp = TimeManager.Instance.NowTime });
            Assert.True(BootSupport.RunUntil(() => GuideDspManager.Instance.CurrentGuideState == EDspType.Guide, 20), "guide 102 did not show");
            UISupport.Tap(ins, "close_btn");
            Assert.True(BootSupport.RunUntil(() => Completed().Contains(102), 10), "no GuideCompleteReq 102: " + string.Join(",", Completed()));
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
