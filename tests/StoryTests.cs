// Story cutscenes: in scene 1001 with the game server stand-in, the dungeon's
// config (data/world) names node 501 as story 9001; the server's DupActiveNodeRsp for it reaches
// ActiveStoryDealer, which starts the story: StoryManager loads the story prefab
// (story/story_9001.unity3d), whose nodes create the two story actors with their models (entities
// 0 and 1) playing the nodes' motions, actor 0 with a sword whose prop data carries an effect, put
// the main camera on the story camera node, start the story music, and show a dialog
// bubble when the dungeon's play counts name it. StopStory (from Lua) removes the story and gives
// the camera and the UI camera back. At the login stage, choosing a career to create plays its
// story (createroleecont); a story id the tables don't hold plays nothing.
using System.Collections.Generic;
using System.Linq;
using CusProtobuf;
using EVVONEX.Core;
using EVVONEX.Net;
using EVVONEX.UI;
using UnityEngine;
using Xunit;

public class StoryTests
{
    static List<Actor> StoryActors()
    {
        return ActorManager.Instance.GetActorsByType(EActorType.Story) ?? new List<Actor>();
    }

    [Fact]
    public void NodeActivation_PlaysStory_AndStopStoryGivesTheSceneBack()
    {
        try
        {
            WorldSupport.EnterScene();
            WorldSupport.Push(EProtocol.DupActiveNodeRsp, new DupActiveNodeRsp { nodeId = 501, timestamp = TimeManager.Instance.NowTime });
            Assert.True(WorldSupport.Run(() => StoryManager.Instance.IsPlaying()), "no story: " + WorldSupport.LogText);
            Assert.Equal(9001, StoryManager.Instance.StroyID);
            // storyUi 1: the UI draws through the story camera.
            Assert.False(UIRoot.Instance.UICam.enabled);

            Assert.True(BootSupport.RunUntil(() => StoryActors().Count == 2 && StoryActors().All(a => a.IsEntityCreated), 30), "no story actors: " + WorldSupport.LogText);
            Assert.Equal(new uint[] { 0, 1 }, StoryActors().Select(a => (uint)a.ActData.TypeID).OrderBy(i => i).ToArray());
            // Each plays its node's motion: motionID 1 and 2 are group indexes of its entity's story state.
            foreach (Actor a in StoryActors())
            {
                int motion = (uint)a.ActData.TypeID == 0 ? 1 : 2;
                Assert.True(BootSupport.RunUntil(() => WorldSupport.State(a) == ECharactorStateECont.StoryState && a.ActStateControl.chooseStateHandler.CurrentGroupIndex == motion, 10),
                    "actor " + a.ActData.TypeID + " plays no story motion: " + WorldSupport.LogText);
            }
            Assert.DoesNotContain(BootSupport.Logs, l => l.Contains("剧情index超界"));
            // Actor 0's node puts the prop wp_sword in its main hand, with the prop's effect at its tip.
            Transform hand = StoryActors().Single(a => (uint)a.ActData.TypeID == 0).ActStateControl.GetComponentsInChildren<Transform>().Single(t => t.name == "Bone002");
            Transform sword = null;
            Assert.True(BootSupport.RunUntil(() => (sword = GameObject.Find("[PropRoot]")?.transform.Find("wp_sword")) != null && sword.position == hand.position, 10), "no sword: " + WorldSupport.LogText);
            Vector3 tip = sword.TransformPoint(new Vector3(0, 0, 0.8f));
            Assert.True(BootSupport.RunUntil(() => EffectManager.Instance.EffectProxy.ActivateEffectList.Any(e => e.effectName == "fx_glow" && e.GO.transform.childCount == 1
                && Vector3.Distance(e.GO.transform.position, tip) < 0.01f), 10), "no effect on the sword");
            Camera cam = CamManager.Instance.MainCam;
            Assert.True(BootSupport.RunUntil(() => cam.transform.parent != null && cam.transform.parent.name == "Cam", 10));
            Assert.Equal(35f, cam.fieldOfView);
            Assert.Equal(cam.transform.parent.position, cam.transform.position);
            Assert.Equal("bgm_story", AudioManager.Instance.bgName);

            // The dungeon's play count "round2" names dialog 9101, spoken by actor 0.
            NotificationManager.Instance.PostNotification(NotificationID.UI_DupPropCountUpdate,
                new List<PPlayCount> { new PPlayCount { key = "round2", value = 9101 } });
            Actor speaker = StoryActors().FirstOrDefault(a => a.Bubble.IsNew);
            Assert.NotNull(speaker);
            Assert.Equal(TextTable.GetTextByID(9100101), speaker.Bubble.Content);

            // The story's UI script ends it.
            LuaManager.Instance.DoString("BF.Core.StaticModuleFunc.StopStory()");
            Assert.False(StoryManager.Instance.IsPlaying());
            Assert.True(BootSupport.RunUntil(() => StoryActors().Count == 0, 10));
            Assert.Null(cam.transform.parent);
            Assert.True(UIRoot.Instance.UICam.enabled);
        }
        finally
        {
            WorldSupport.Leave();
        }
    }

    [Fact]
    public void CreatingARole_PlaysItsCareersStory_AStoryNotInTheTablePlaysNothing()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            // The create-role view (Lua) picks each career in turn, a Lua number, the next once the
            // story's actor stands, before its sword has arrived.
            for (int career = 1; career <= 4; career++)
            {
                NotificationManager.Instance.PostNotification(ENotificationInfo.createroleani, (double)career);
                Assert.True(StoryManager.Instance.IsPlaying());
                Assert.Equal(9000 + career, StoryManager.Instance.StroyID);
                Assert.True(BootSupport.RunUntil(() => StoryActors().Any(a => a.IsEntityCreated), 10), "no story actor: " + career);
                LuaManager.Instance.DoString("BF.Core.StaticModuleFunc.StopStory()");
            }

            StoryManager.Instance.StartPlayStoryByID(9999, 0, 0, 0);
            Assert.False(StoryManager.Instance.IsPlaying());
            BootSupport.RunFor(1);
            Assert.Empty(StoryActors());
            // A sword that arrived late went back to the pool.
            Assert.DoesNotContain(GameObject.Find("[PropRoot]")?.GetComponentsInChildren<Transform>() ?? new Transform[0], t => t.name == "wp_sword" && t.gameObject.activeSelf);
            Assert.True(UIRoot.Instance.UICam.enabled);
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}
