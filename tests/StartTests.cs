// The start, driven as example/ drives it: the first scene (a MainCamera and MainEnter) wakes the
// game through MainUpdate.AwakeGame, the entry object removes itself on its first frame, and the frames
// carry the boot on through the login stage's resource check and tables to Lua's start.
// The device, data and resource server come from BootSupport (tests/BootSupport.cs).
using System.IO;
using System.Linq;
using EVVONEX.Core;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void Start_RunsAwakeGame_AndReachesLuaStart()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            new GameObject("MainEnter").AddComponent<MainEnter>();

            // MainEnter.Awake ran AwakeGame at once: the persistent DST object holds MainUpdate, and
            // CSharpDllLoadHelp asked the device for its package and wrote into its app storage.
            GameObject dst = GameObject.Find("DST");
            Assert.NotNull(dst);
            Assert.NotNull(dst.GetComponent<MainUpdate>());
            Assert.True(AndroidDevice.WasCalled("getPackageName"));
            Assert.True(File.Exists(Path.Combine(AndroidDevice.AppStoragePath, "AssemblyCSharpPath.txt")));

            // MainEnter.Start destroys the entry object on the first frame; DST stays.
            EngineLoop.Frame();
            Assert.Null(GameObject.Find("MainEnter"));
            Assert.NotNull(GameObject.Find("DST"));

            // Lua's init started the login stage and added the native message receiver; the frames carry
            // the boot on through the resource check and the tables to Lua's start (point LuaStart).
            Assert.NotNull(dst.GetComponent<ReceiveNativeMessage>());
            Assert.True(BootSupport.RunUntil(() => BootSupport.Points().Contains("LuaStart"), 90),
                "the start did not reach LuaStart: " + string.Join(" | ", BootSupport.Logs.Take(20)));
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}
