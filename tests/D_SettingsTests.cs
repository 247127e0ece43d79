// Part D, jobs 1 and 8: player options saved through PlayerPrefs come back after a restart; pause,
// focus loss and quit save the resource lists, end the SDK session and disconnect.
using System.IO;
using EVVONEX.UI;
using EVVONEX.Core;
using EVVONEX.Net;
using UnityEngine;
using Xunit;

public class D_SettingsTests
{
    [Fact]
    public void GameSetting_RestoresOptions_AfterRestart()
    {
        DBoot.Prepare(fresh: true);
        try
        {
            Assert.True(DBoot.BootToLua(), DBoot.Dump());
            GameSetting.SetBGMVolume(0.25f);
            GameSetting.SetDisplayLevel(2);
            GameSetting.SetShowTitle(0);
            EngineLoop.SendToAll("OnApplicationQuit");

            // A new process reads the saved file.
            DBoot.Prepare(fresh: false);
            Application.persistentDataPath = Application.persistentDataPath;
            Assert.True(DBoot.BootToLua(), DBoot.Dump());
            Assert.Equal(0.25f, GameSetting.GetBGMVolume());
            Assert.Equal(2, GameSetting.GetDisplayLevel());
            Assert.Equal(0, GameSetting.GetShowTitle());
            Assert.Equal(0.25f, PlayerPrefs.GetFloat("BGMVolumeString"));
        }
        finally
        {
            DBoot.Stop();
        }
    }

    [Fact]
    public void PauseFocusQuit_SaveLists_EndSession_Disconnect()
    {
        DBoot.Prepare(fresh: true);
        string hotInfo = Path.Combine(DBoot.PersistentRes, "hotInfo.txt");
        try
        {
            Assert.True(DBoot.BootToLua(), DBoot.Dump());
            File.Delete(hotInfo);
            EngineLoop.SendToAll("OnApplicationPause", true);
            Assert.Contains("Common.endSession", IgaworksUnityPluginAOS.Calls);
            EngineLoop.SendToAll("OnApplicationPause", false);
            Assert.Equal("Common.startSession", IgaworksUnityPluginAOS.Calls[IgaworksUnityPluginAOS.Calls.Count - 1]);
            EngineLoop.SendToAll("OnApplicationFocus", false);
            Assert.True(File.Exists(hotInfo));
            File.Delete(hotInfo);
            EngineLoop.SendToAll("OnApplicationQuit");
            Assert.True(File.Exists(hotInfo));
            Assert.StartsWith("1.0.1|1.0.0\n000002000000\n", File.ReadAllText(hotInfo));
            Assert.False(NetworkManager.Instance.IsConnect);
        }
        finally
        {
            DBoot.Stop();
        }
    }

    [Fact]
    public void LowDeviceMemory_ShowsTheMemoryBox()
    {
        DBoot.Prepare(fresh: true);
        // A package whose ConstTable 26001 asks for more memory than the device's 4096 MB.
        string package = DBoot.CopyPackage();
        CusProtobuf.ConstECont_Assemble consts = new CusProtobuf.ConstECont_Assemble();
        consts.constEContList.Add(new CusProtobuf.ConstECont { id = 26001, content = "8192" });
        File.WriteAllBytes(Path.Combine(package, "assets", "res", DBoot.Hashed("exlfile/constecont.bytes")), ProtobufTool.PSerialize(consts));
        Application.dataPath = package;
        try
        {
            Assert.True(DBoot.BootToLua(), DBoot.Dump());
            UICompInstance box = null;
            Assert.True(DBoot.RunUntil(() => (box = UICompInstanceManager.Instance.FindCompInstanceInSceneByID("msg_tip")) != null && box.IsResLoaded, 30), DBoot.Dump());
            Assert.Equal(TextTable.GetTextByID(7054), box.GetTextViewByID("content_txt").textComp.text);
            Assert.Equal("温馨提示", box.GetTextViewByID("title_txt").textComp.text);
            Assert.Equal("确定", box.GetButtonViewByID("mid_ok_btn").textComp.text);
        }
        finally
        {
            DBoot.Stop();
            Directory.Delete(package, true);
        }
    }
}
