// The start runs MainEnter -> AwakeGame -> StartLoginStage -> Reset -> the
// resource check against the resource server stand-in -> every table -> OnAllDataLoaded -> Lua.
using System.IO;
using System.Linq;
using EVVONEX.Core;
using ResServerStandIn;
using UnityEngine;
using Xunit;

public class BootTests
{
    [Fact]
    public void Start_LoadsTables_AndRowsAreLookedUp()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            // BootToLua waits up to 60 seconds for the LuaStart point to reach the resource
            // server; Dump adds the points and errors to the failure message.
            Assert.True(BootSupport.BootToLua(), "the start did not reach LuaStart: " + BootSupport.Dump());
            // The hot version's text table (1.0.1) replaced the package's one.
            Assert.Equal("温馨提示", TextTable.GetTextByID(203103));
            Assert.Equal("确定", TextTable.GetTextByID(218038));
            Assert.Equal("800", ConstTable.GetContentByID(26001));
            Assert.Equal(218038u, MarryTable.GetWeddingCheerECont(1).des);
            CusProtobuf.DupConfigECont dup = DupTable.GetNewUserDupConfig();
            Assert.NotNull(dup);
            Assert.Equal(3, (int)dup.dupType);
            // Assert.Same demands the identical row object, so both lookups read one loaded table
            // rather than separate copies.
            Assert.Same(dup, DupTable.GetDupConfigByID((int)dup.id));
            // The tables only the scripts and the world read hold the rows their ids name.
            Assert.Equal(100ul, ActorTable.GetMaxExpByLevel(1));
            Assert.Equal(2u, MountTable.GetMountModelByID(1).entityID);
            Assert.Equal(2u, WingTable.GetWingModelByID(1).entityID);
            Assert.Equal("blank", TitleTable.GetTitleDataByID(1).sprite);
            Assert.Equal(7032u, FuncTable.GetFuncConfigByID(1).title);
            Assert.Equal("fx_buff_dizzy", SnareTable.GetSnareByID(1).fx);
            Assert.Equal(201, HonorTable.GetHonorIcon(1));
            Assert.NotNull(MapUnlockTable.GetMapUnlockByID(1001));
            Assert.Equal(7305u, GradeRangeTable.GetGradeRangeListByMapID(1001).Single().nameid);
            Assert.Equal(2u, CollectTable.GetCollectByID(1).entityId);
            Assert.True(PKRuleTable.NeedShowRedName(100));
            Assert.Equal(1u, BelongingTable.GetBelongsByID(1).wingId);
            Assert.Equal("巅峰一重", PeakLvlTable.GetPeakLvlName(101));
            Assert.Equal(255u, FowingLightTable.GetFowingLightByID(1).valueR);
            Assert.Equal("fx_buff_dizzy", FantasyTable.GetFantasyFxInfoByID(1).effectName);
            Assert.Equal(300u, ScreenOffsetTable.GetScreenOffsetByModel("vivo X21A").offset_x);
            Assert.Equal("{0}的夫君", MarryNickTable.GetNickNameECont(1));
            Assert.Equal("fx_hit", FxTable.GetFootmarkByID(1).name);
            // The startup bundle's assets, by name.
            Assert.IsType<UnityEngine.Material>(ResourcesHelper.Load("AlarmMat"));
            Assert.IsType<UnityEngine.Shader>(ResourcesHelper.Load("pActorShader"));
            Assert.IsType<UnityEngine.Mesh>(ResourcesHelper.Load("rawimgbg/Mesh/mesh_ground"));
            foreach (string point in new[] { "ActiveGame", "HotResBegin", "HotResEnd", "LuaStart" })
            {
                // Contains checks only that each point arrived, not the order they arrived in.
                Assert.Contains(point, BootSupport.Points());
            }
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void Restarts_DropEveryListener_SoAScriptsDupOverRunsOnce()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            // The health bars of the first start add their DUP_OVER listeners and never remove them.
            for (int i = 2; i <= 3; i++)
            {
                LevelManager.Instance.StartLoginStage();
                // i counts LuaStart points: the first boot posted 1, so the loop waits for 2, then
                // 3.
                Assert.True(BootSupport.RunUntil(() => BootSupport.Points().Count(p => p == "LuaStart") == i, 60), BootSupport.Dump());
            }
            // The script registers one new listener and posts DUP_OVER once; heard counts only
            // calls of that listener.
            LuaManager.Instance.DoString(@"
                DUP_HEARD = { heard = 0 }
                BF.Core.StaticModuleFunc.RegistCommandEventListener('DUP_OVER', function() DUP_HEARD.heard = DUP_HEARD.heard + 1 end)
                BF.Core.StaticModuleFunc.PostCommandNotice('DUP_OVER')");
            // Lua numbers come back as double, hence 1.0 rather than 1.
            Assert.Equal(1.0, LuaManager.Instance.GetLua("DUP_HEARD")["heard"]);
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void MissingTableFile_IsReported_AndLuaNeverStarts()
    {
        BootSupport.Prepare(fresh: true);
        // A package without one table file.
        string package = BootSupport.CopyPackage();
        // Hashed names the file with AES off and MD5 on, then restores both flags, so the deleted
        // file is the one the game looks up.
        string hashed = BootSupport.Hashed("exlfile/babystageecont.bytes");
        File.Delete(Path.Combine(package, "assets", "res", hashed));
        // This is set after Prepare, because Prepare points dataPath at the repo's data folder or
        // at UNITY_DATA_PATH.
        Application.dataPath = package;
        try
        {
            BootSupport.Start();
            // TextAssetLoadHelper logs the miss on the last source; the table never calls back.
            Assert.True(BootSupport.RunUntil(() => BootSupport.Logs.Any(l => l.StartsWith("Error") && l.Contains(hashed)), 60),
                "no error for the missing table: " + BootSupport.Dump());
            // Two more seconds of frames give a late table callback time to arrive before LuaStart
            // is checked absent.
            BootSupport.RunFor(2);
            Assert.NotNull(TextTable.GetTextByID(203103));
            Assert.DoesNotContain("LuaStart", BootSupport.Points());
        }
        finally
        {
            BootSupport.Stop();
            // The temporary package is removed only after Stop has shut the engine loop.
            Directory.Delete(package, true);
        }
    }
}
