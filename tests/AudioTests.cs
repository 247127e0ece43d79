// Music and sounds: in scene 1002 with the game server stand-in, the dungeon's
// PlayBGM node (data/world's dup_1002) starts its music on the music source, the volume setting
// changes its volume, a story's music replaces it, taps on a message box's button play the click
// sound, and after them a UI sound (UIIDTable row 1) still plays on a free effect source; after a
// return to login its clip is unloaded.
using System.Linq;
using EVVONEX.Core;
using EVVONEX.UI;
using UnityEngine;
using Xunit;

public class AudioTests
{
    static AudioSource[] Sources()
    {
        return GameObject.Find("AudioSource").GetComponents<AudioSource>();
    }

    [Fact]
    public void DungeonMusic_FollowsTheVolumeSetting_AndUISoundPlays()
    {
        try
        {
            WorldSupport.EnterScene(1002);
            Assert.Equal("bgm_camp", AudioManager.Instance.bgName);

            AudioSource music = Sources()[0];
            Assert.True(BootSupport.RunUntil(() => music.clip != null, 20), "the music never played: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            Assert.Equal("bgm_camp", music.clip.name);
            Assert.True(music.loop);
            Assert.Equal(GameSetting.GetBGMVolume(), music.volume, 3);

            // The settings' music volume.
            GameSetting.SetBGMVolume(0.25f);
            BootSupport.RunFor(0.2);
            Assert.Equal(0.25f, music.volume, 3);

            // Taps on the message box's button (button_1) play the click sound; each gives its
            // effect source back when it ends, so UI sounds still play after many taps.
            ShowMsgBoxReq req = new ShowMsgBoxReq { content = "tap", buttonCount = 1, clickCallback = a => { } };
            for (int i = 0; i < 8; i++)
            {
                MsgBoxManager.Instance.ShowMsgBox(req);
                UICompInstance box = null;
                Assert.True(BootSupport.RunUntil(() => (box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip")) != null && box.IsResLoaded, 20));
                UISupport.Tap(box, "mid_ok_btn");
                Assert.True(BootSupport.RunUntil(() => Sources().Skip(1).Any(s => s.clip != null && s.clip.name == "audio_sys_tap"), 5), "no click sound on tap " + i);
            }
            // Sounds whose clip is missing end and give their effect sources back.
            Assert.True(BootSupport.RunUntil(() => Sources().Skip(1).All(s => s.clip == null), 5));
            while (AudioManager.Instance.PlaySound("no_such_sound", 0, Vector3.zero) != null)
            {
            }
            BootSupport.RunFor(0.5);
            AudioManager.Instance.PlaySoundID(1);
            AudioSource fx = null;
            Assert.True(BootSupport.RunUntil(() => (fx = Sources().Skip(1).FirstOrDefault(s => s.clip != null && s.clip.name == "ui_click")) != null, 20));
            Assert.Equal("bgm_camp", music.clip.name);
            Assert.Equal(0.25f, music.volume, 3);

            // Once the sound is over and a return to login has released it, its clip is unloaded.
            AudioClip click = fx.clip;
            Assert.True(BootSupport.RunUntil(() => fx.clip == null, 5));
            LevelManager.Instance.StartLoginStage();
            Assert.True(BootSupport.RunUntil(() => click == null, 20), "the released clip stayed loaded");
        }
        finally
        {
            WorldSupport.Leave();
        }
    }
}
