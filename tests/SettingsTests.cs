// Player options saved through PlayerPrefs come back after a restart; pause,
// focus loss and quit save the resource lists, end the SDK session and disconnect; the device's
// memory and reachability reach the low-memory box and the resource check's no-network tip.
using System;
using System.IO;
using System.Reflection;
using EVVONEX.UI;
using EVVONEX.Core;
using EVVONEX.Net;
using ResServerStandIn;
using UnityEngine;
using Xunit;

/// <summary>
/// All three tests pair BootSupport.Prepare with BootSupport.Stop in a finally block, so a failed
/// assert still stops the engine before the next test starts.
/// </summary>
public class SettingsTests
{
    [Fact]
    public void GameSetting_RestoresOptions_AfterRestart()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            // The hang-up view field reads 1 on a fresh start, so the 0 read after the restart can
            // only come from the saved value.
            Assert.Equal(1, GameSetting.GetHangUpViewFieldOpened());
            GameSetting.SetHangUpViewFieldOpened(0);
            GameSetting.SetBGMVolume(0.25f);
            GameSetting.SetDisplayLevel(2);
            GameSetting.SetShowTitle(0);
            // The quit message is sent before the second Prepare because that is the point at
            // which the options are expected to be written.
            EngineLoop.SendToAll("OnApplicationQuit");

            // A new process reads the saved file.
            BootSupport.Prepare(fresh: false);
            Application.persistentDataPath = Application.persistentDataPath;
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            Assert.Equal(0.25f, GameSetting.GetBGMVolume());
            Assert.Equal(2, GameSetting.GetDisplayLevel());
            Assert.Equal(0, GameSetting.GetShowTitle());
            Assert.Equal(0, GameSetting.GetHangUpViewFieldOpened());
            // The raw PlayerPrefs key holds the same 0.25, so the volume is stored under that key
            // and not only in GameSetting.
            Assert.Equal(0.25f, PlayerPrefs.GetFloat("BGMVolumeString"));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void PauseFocusQuit_SaveLists_EndSession_Disconnect()
    {
        BootSupport.Prepare(fresh: true);
        // The list file is deleted after the boot, so its later existence shows that the focus
        // loss or the quit wrote it.
        string hotInfo = Path.Combine(BootSupport.PersistentRes, "hotInfo.txt");
        try
        {
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            File.Delete(hotInfo);
            EngineLoop.SendToAll("OnApplicationPause", true);
            Assert.Contains("Common.endSession", IgaworksUnityPluginAOS.Calls);
            EngineLoop.SendToAll("OnApplicationPause", false);
            // Checking the last call, not just whether the call is present, proves that
            // startSession came after the endSession from the pause.
            Assert.Equal("Common.startSession", IgaworksUnityPluginAOS.Calls[IgaworksUnityPluginAOS.Calls.Count - 1]);
            EngineLoop.SendToAll("OnApplicationFocus", false);
            Assert.True(File.Exists(hotInfo));
            // The file is deleted again so that the quit's write is checked on its own, apart from
            // the focus loss.
            File.Delete(hotInfo);
            EngineLoop.SendToAll("OnApplicationQuit");
            Assert.True(File.Exists(hotInfo));
            // Only the first two lines are fixed; anything after them is not checked.
            Assert.StartsWith("1.0.1|1.0.0\n000002000000\n", File.ReadAllText(hotInfo));
            Assert.False(NetworkManager.Instance.IsConnect);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void LowMemory_ShowsTheMemoryBox_Offline_TheNoNetworkTip()
    {
        BootSupport.Prepare(fresh: true);
        // A device of 512 MB, under the package's limit (ConstTable 26001: 800), offline at first.
        Environment.SetEnvironmentVariable("UNITY_MEMORY_MB", "512");
        // These variables are set before Start so the first boot already sees them; the finally
        // block clears them for later tests.
        Environment.SetEnvironmentVariable("UNITY_REACHABILITY", "NotReachable");
        try
        {
            BootSupport.Start();
            // The tip text sits in a private field, so reflection reads it from the found view.
            FieldInfo tip = typeof(LoadingView).GetField("tipContent", BindingFlags.Instance | BindingFlags.NonPublic);
            LoadingView view = null;
            // The lambda keeps the found view in view, which the later tip check needs.
            Assert.True(BootSupport.RunUntil(() => (view = UnityEngine.Object.FindObjectOfType<LoadingView>()) != null && (string)tip.GetValue(view) == GameTips.NoNetwork(), 10), BootSupport.Dump());
            // Offline, nothing reaches the resource server: no version query, no download.
            BootSupport.RunFor(0.5);
            Assert.Empty(ResServer.Requests);
            // The tip asks for a new start once the network is back.
            Environment.SetEnvironmentVariable("UNITY_REACHABILITY", null);
            // Reachability is cleared but memory stays at 512, and fresh: false keeps the prepared
            // data, so this boot reaches Lua and shows the memory box.
            BootSupport.Prepare(fresh: false);
            BootSupport.Start();
            Assert.True(BootSupport.RunUntil(() => BootSupport.Points().Contains("LuaStart")), BootSupport.Dump());
            UICompInstance box = null;
            Assert.True(BootSupport.RunUntil(() => (box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip")) != null && box.IsResLoaded, 30), BootSupport.Dump());
            // The expected text comes from text table entry 7054 instead of a literal, so a table
            // change does not break the check.
            Assert.Equal(TextTable.GetTextByID(7054), box.GetTextViewByID("content_txt").textComp.text);
            Assert.Equal("温馨提示", box.GetTextViewByID("title_txt").textComp.text);
            Assert.Equal("确定", box.GetButtonViewByID("mid_ok_btn").textComp.text);
        }
        finally
        {
            Environment.SetEnvironmentVariable("UNITY_MEMORY_MB", null);
            Environment.SetEnvironmentVariable("UNITY_REACHABILITY", null);
            BootSupport.Stop();
        }
    }
}
