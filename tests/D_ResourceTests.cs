// Part D, jobs 3, 4: the resource check retries the version query from its tip's OK button,
// downloads the hot files from the resource server stand-in into the persistent folder; a second
// start with current files downloads nothing; a file whose MD5 no longer matches the server's list
// is repaired; a hot list that cannot be fetched brings the tip.
using System;
using System.IO;
using System.Linq;
using EVVONEX.Core;
using ResServerStandIn;
using UnityEngine;
using Xunit;

public class D_ResourceTests
{
    [Fact]
    public void ResourceCheck_Downloads_SecondStartSkips_BadMd5Repaired()
    {
        string text = DBoot.Hashed("exlfile/textecont.bytes");
        string served = Path.Combine(DBoot.Www, "1.0.1", "hot", "res", text);
        string local = Path.Combine(DBoot.PersistentRes, text);
        string hotInfo = Path.Combine(DBoot.PersistentRes, "hotInfo.txt");
        try
        {
            // First start, the server out of reach at first: after four failed version queries the
            // hot-update view's tip; its OK button (drawn by the loop's OnGUI) asks again.
            DBoot.Prepare(fresh: true);
            string host = Environment.GetEnvironmentVariable("UNITY_WEB_HOST");
            Environment.SetEnvironmentVariable("UNITY_WEB_HOST", "127.0.0.1:1");
            DBoot.Start();
            Assert.True(DBoot.RunUntil(() => DBoot.Logs.Count(l => l.Contains("wReq.error")) == 4, 20), DBoot.Dump());
            Environment.SetEnvironmentVariable("UNITY_WEB_HOST", host);
            GUIInput.Click("surebg");
            // The version query, the lists, the hot file.
            Assert.True(DBoot.RunUntil(() => DBoot.Points().Contains("LuaStart")), DBoot.Dump());
            Assert.Single(ResServer.Posts("source.get_source_list"));
            Assert.True(ResServer.Posts("source.get_source_list")[0].SignOk);
            Assert.Contains(ResServer.Downloads, p => p.EndsWith("/1.0.1/hot/res/" + text));
            Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(local));
            string md5 = ResServer.Md5Hex(File.ReadAllBytes(served));
            Assert.StartsWith("1.0.1|1.0.0\n", File.ReadAllText(hotInfo));
            Assert.Contains(text + " " + md5, File.ReadAllText(hotInfo));
            // The version's optional file comes down in the background.
            string optional = DBoot.Hashed("audio/9901.unity3d");
            Assert.True(DBoot.RunUntil(() => LoadResPolicy.GetOptionalProgress() == "1/1", 20), LoadResPolicy.GetOptionalProgress());
            Assert.Equal(File.ReadAllBytes(Path.Combine(DBoot.Www, "1.0.1", "optional", "res", optional)), File.ReadAllBytes(Path.Combine(DBoot.PersistentRes, optional)));

            // Second start: current, nothing downloaded.
            DBoot.Prepare(fresh: false);
            Assert.True(DBoot.BootToLua(), DBoot.Dump());
            Assert.DoesNotContain(ResServer.Downloads, p => p.Contains("/res/"));
            Assert.Equal("温馨提示", TextTable.GetTextByID(203103));
            // A bundle released before it has loaded comes when asked for again.
            string lightmap = "scene/info/world01_lightmap.unity3d";
            ScriptableObjLab.Instance.RequestRes(new ResRequest(lightmap, (n, o) => { }));
            ScriptableObjLab.Instance.RemoveRes(lightmap);
            DBoot.RunFor(0.5);
            object again = null;
            ScriptableObjLab.Instance.RequestRes(new ResRequest(lightmap, (n, o) => again = o));
            Assert.True(DBoot.RunUntil(() => again != null, 10), DBoot.Dump());

            // Third start: the local record of the file no longer matches the server's MD5.
            DBoot.Quit();
            File.WriteAllText(hotInfo, File.ReadAllText(hotInfo).Replace(text + " " + md5, text + " 0123456789abcdef0123456789abcdef"));
            File.WriteAllText(local, "broken");
            DBoot.Prepare(fresh: false);
            Assert.True(DBoot.BootToLua(), DBoot.Dump());
            Assert.Contains(ResServer.Downloads, p => p.EndsWith("/1.0.1/hot/res/" + text));
            Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(local));
            Assert.Contains(text + " " + md5, File.ReadAllText(hotInfo));
            Assert.Equal("温馨提示", TextTable.GetTextByID(203103));

            // Fourth start, the CDN under a path named "optional": the hot list's URL, made from the
            // optional list's with every "optional" turned into "hot", is not found. After five
            // tries the tip comes, and its OK button asks again.
            DBoot.Prepare(fresh: false);
            ResServer.CdnBase = "http://cdn.game.example/optional";
            Func<int> hotLists = () => ResServer.Requests.Count(r => r.Path.EndsWith("/hot/info.txt"));
            DBoot.Start();
            Assert.True(DBoot.RunUntil(() => DBoot.Logs.Any(l => l.Contains("cdn的info文件下载失败"))), DBoot.Dump());
            Assert.Equal(5, hotLists());
            GUIInput.Click("surebg");
            Assert.True(DBoot.RunUntil(() => hotLists() == 10, 20), DBoot.Dump());
        }
        finally
        {
            ResServer.CdnBase = ResServer.DefaultCdnBase;
            DBoot.Stop();
        }
    }
}
