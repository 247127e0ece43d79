// The resource check retries the version query from its tip's OK button,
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

public class ResourceTests
{
    [Fact]
    public void ResourceCheck_Downloads_SecondStartSkips_BadMd5Repaired()
    {
        string text = BootSupport.Hashed("exlfile/textecont.bytes");
        string served = Path.Combine(BootSupport.Www, "1.0.1", "hot", "res", text);
        string local = Path.Combine(BootSupport.PersistentRes, text);
        string hotInfo = Path.Combine(BootSupport.PersistentRes, "hotInfo.txt");
        try
        {
            // First start, the server out of reach at first: after four failed version queries the
            // hot-update view's tip; its OK button (drawn by the loop's OnGUI) asks again.
            BootSupport.Prepare(fresh: true);
            string host = Environment.GetEnvironmentVariable("UNITY_WEB_HOST");
            Environment.SetEnvironmentVariable("UNITY_WEB_HOST", "127.0.0.1:1");
            BootSupport.Start();
            Assert.True(BootSupport.RunUntil(() => BootSupport.Logs.Count(l => l.Contains("wReq.error")) == 4, 20), BootSupport.Dump());
            Environment.SetEnvironmentVariable("UNITY_WEB_HOST", host);
            GUIInput.Click("surebg");
            // The version query, the lists, the hot file.
            Assert.True(BootSupport.RunUntil(() => BootSupport.Points().Contains("LuaStart")), BootSupport.Dump());
            Assert.Single(ResServer.Posts("source.get_source_list"));
            Assert.True(ResServer.Posts("source.get_source_list")[0].SignOk);
            Assert.Contains(ResServer.Downloads, p => p.EndsWith("/1.0.1/hot/res/" + text));
            Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(local));
            string md5 = ResServer.Md5Hex(File.ReadAllBytes(served));
            Assert.StartsWith("1.0.1|1.0.0\n", File.ReadAllText(hotInfo));
            Assert.Contains(text + " " + md5, File.ReadAllText(hotInfo));
            // The version's optional file comes down in the background.
            string optional = BootSupport.Hashed("audio/9901.unity3d");
            Assert.True(BootSupport.RunUntil(() => LoadResPolicy.GetOptionalProgress() == "1/1", 20), LoadResPolicy.GetOptionalProgress());
            Assert.Equal(File.ReadAllBytes(Path.Combine(BootSupport.Www, "1.0.1", "optional", "res", optional)), File.ReadAllBytes(Path.Combine(BootSupport.PersistentRes, optional)));

            // Second start: current, nothing downloaded.
            BootSupport.Prepare(fresh: false);
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            Assert.DoesNotContain(ResServer.Downloads, p => p.Contains("/res/"));
            Assert.Equal("温馨提示", TextTable.GetTextByID(203103));
            // A bundle released before it has loaded comes when asked for again.
            string lightmap = "scene/info/world01_lightmap.unity3d";
            ScriptableObjLab.Instance.RequestRes(new ResRequest(lightmap, (n, o) => { }));
            ScriptableObjLab.Instance.RemoveRes(lightmap);
            BootSupport.RunFor(0.5);
            object again = null;
            ScriptableObjLab.Instance.RequestRes(new ResRequest(lightmap, (n, o) => again = o));
            Assert.True(BootSupport.RunUntil(() => again != null, 10), BootSupport.Dump());

            // Third start: the local record of the file no longer matches the server's MD5.
            BootSupport.Quit();
            File.WriteAllText(hotInfo, File.ReadAllText(hotInfo).Replace(text + " " + md5, text + " 0123456789abcdef0123456789abcdef"));
            File.WriteAllText(local, "broken");
            BootSupport.Prepare(fresh: false);
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            Assert.Contains(ResServer.Downloads, p => p.EndsWith("/1.0.1/hot/res/" + text));
            Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(local));
            Assert.Contains(text + " " + md5, File.ReadAllText(hotInfo));
            Assert.Equal("温馨提示", TextTable.GetTextByID(203103));

            // Fourth start, the CDN under a path named "optional": the hot list's URL, made from the
            // optional list's with every "optional" turned into "hot", is not found. After five
            // tries the tip comes, and its OK button asks again.
            BootSupport.Prepare(fresh: false);
            ResServer.CdnBase = "http://cdn.game.example/optional";
            Func<int> hotLists = () => ResServer.Requests.Count(r => r.Path.EndsWith("/hot/info.txt"));
            BootSupport.Start();
            Assert.True(BootSupport.RunUntil(() => BootSupport.Logs.Any(l => l.Contains("cdn的info文件下载失败"))), BootSupport.Dump());
            Assert.Equal(5, hotLists());
            GUIInput.Click("surebg");
            Assert.True(BootSupport.RunUntil(() => hotLists() == 10, 20), BootSupport.Dump());
        }
        finally
        {
            ResServer.CdnBase = ResServer.DefaultCdnBase;
            BootSupport.Stop();
        }
    }
}
