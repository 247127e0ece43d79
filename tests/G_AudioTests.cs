// Part G, job 34 (music and sounds): in scene 1002 with the game server stand-in, the dungeon's
// PlayBGM node (data/world's dup_1002) starts its music on the music source, the volume setting
// changes its volume, a story's music replaces it, and a UI sound (UIIDTable row 1) plays on a free
// effect source; after a return to login its clip is unloaded.
using System.Linq;
using EVVONEX.Core;
using UnityEngine;
using Xunit;

public class G_AudioTests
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
            FWorld.EnterScene(1002);
            Assert.Equal("bgm_camp", AudioManager.Instance.bgName);

            AudioSource music = Sources()[0];
            Assert.True(DBoot.RunUntil(() => music.clip != null, 20), "the music never played: " + string.Join(" | ", DBoot.Logs.Take(20)));
            Assert.Equal("bgm_camp", music.clip.name);
            Assert.True(music.loop);
            Assert.Equal(GameSetting.GetBGMVolume(), music.volume, 3);

            // The settings' music volume.
            GameSetting.SetBGMVolume(0.25f);
            DBoot.RunFor(0.2);
            Assert.Equal(0.25f, music.volume, 3);

            AudioManager.Instance.PlaySoundID(1);
            AudioSource fx = null;
            Assert.True(DBoot.RunUntil(() => (fx = Sources().Skip(1).FirstOrDefault(s => s.clip != null && s.clip.name == "ui_click")) != null, 20));
            Assert.Equal("bgm_camp", music.clip.name);
            Assert.Equal(0.25f, music.volume, 3);

            // Once the sound is over and a return to login has released it, its clip is unloaded.
            AudioClip click = fx.clip;
            Assert.True(DBoot.RunUntil(() => fx.clip == null, 5));
            LevelManager.Instance.StartLoginStage();
            Assert.True(DBoot.RunUntil(() => click == null, 20), "the released clip stayed loaded");
        }
        finally
        {
            FWorld.Leave();
        }
    }
}
