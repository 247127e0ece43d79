// Analytics points and the upload of a log left by an earlier run reach the resource
// server stand-in, signed as the server checks them.
using System.IO;
using System.Linq;
using ResServerStandIn;
using UnityEngine;
using Xunit;

public class InfoCollectTests
{
    [Fact]
    public void PointAndLogUpload_ReachTheResourceServer()
    {
        BootSupport.Prepare(fresh: true);
        string logFile = Path.Combine(Application.persistentDataPath, "cus_log.txt");
        // The first line is the marker the upload looks for; the assertion below only needs the
        // second line to reach the server's "content" field.
        File.WriteAllText(logFile, "--------------------Error\nearlier run failed\n");
        try
        {
            BootSupport.Start();
            // Waits for both at once, since the log upload and the ActiveGame point can arrive in
            // either order.
            Assert.True(BootSupport.RunUntil(() => ResServer.Posts("BugLog.index").Count > 0 && BootSupport.Points().Contains("ActiveGame"), 30));
            // First throws when no posted point has type ActiveGame, which fails the test.
            ResServerStandIn.Record point = ResServer.Posts("UserLog.index").First(r => r.Fields["type"] == "ActiveGame");
            Assert.True(point.SignOk);
            Assert.Equal("tssy", point.Fields["gamePkg"]);
            ResServerStandIn.Record log = ResServer.Posts("BugLog.index")[0];
            Assert.True(log.SignOk);
            Assert.Contains("earlier run failed", log.Fields["content"]);
            // The file goes once the server answered.
            Assert.True(BootSupport.RunUntil(() => !File.Exists(logFile), 10));
        }
        finally
        {
            BootSupport.Stop();
        }
    }

    [Fact]
    public void LuaPhpPost_ReachesTheResourceServer_AndTheReplyComesBack()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());
            object reply = null;
            EVVONEX.Core.NotificationManager.Instance.AddListener(EVVONEX.Core.ENotificationInfo.PhpResponse, (id, obj) => reply = obj);
            // Keys and values go as two parallel lists, so 'zone' pairs with '3', as asserted
            // below.
            EVVONEX.Core.LuaManager.Instance.DoString("BF.Core.PHPTool.Post('Notice.index', {'zone'}, {'3'})");
            Assert.True(BootSupport.RunUntil(() => reply != null, 10), BootSupport.Dump());
            ResServerStandIn.Record post = ResServer.Posts("Notice.index")[0];
            Assert.Equal("3", post.Fields["zone"]);
            Assert.True(post.SignOk);
            Assert.Contains("unknown method", (string)reply);
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}
