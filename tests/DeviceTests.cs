// A native call, a photo from the album and the AppsFlyer / IGAWorks events reach
// their stand-ins.
using System.IO;
using System.Linq;
using EVVONEX.Core;
using UnityEngine;
using Xunit;

public class DeviceTests
{
    [Fact]
    public void NativeCall_Photo_AppsFlyer_IgaWorks_ReachTheirStandIns()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            Assert.True(BootSupport.BootToLua(), BootSupport.Dump());

            StaticModuleFunc.ShowCafe();
            Assert.True(AndroidDevice.WasCalled("showCafe"));

            StaticModuleFunc.OpenPhoneGallery();
            Assert.True(AndroidDevice.WasCalled("OpenGallery"));
            // The photo is written after OpenGallery, where an album pick would leave it, using a
            // PNG from the package.
            string photo = Path.Combine(Application.persistentDataPath, "album.png");
            byte[] png = File.ReadAllBytes(Path.Combine(BootSupport.Repo, "data", "Resources", "Loading", "surebg.png"));
            File.WriteAllBytes(photo, png);
            int gotSign = 0;
            byte[] got = null;
            // The callback returns the sign it was given with the file bytes; RunUntil waits
            // because the result comes back during frames.
            StaticModuleFunc.GetPhonePhoto(photo, 7, (sign, bytes) => { gotSign = sign; got = bytes.data; });
            Assert.True(BootSupport.RunUntil(() => got != null, 10));
            Assert.Equal(7, gotSign);
            Assert.Equal(png, got);

            // Begin initialised AppsFlyer; the resource check's commands became events.
            Assert.True(BootSupport.RunUntil(() => AppsFlyer.Events.Any(e => e.EventName == "loading_complete"), 5));
            // The key checked is the one Begin passed when it initialised AppsFlyer during the
            // start.
            Assert.Equal("YOUR_APPSFLYER_DEV_KEY", AppsFlyer.DevKey);
            Assert.Contains(AppsFlyer.Events, e => e.EventName == "cdn_connect");

            Assert.Contains("Common.startApplication", IgaworksUnityPluginAOS.Calls);
            StaticModuleFunc.ShowIgaNanoo("https://nanoo.example/fan");
            Assert.Equal("https://nanoo.example/fan", IgaworksUnityPluginAOS.Nanoo.LastUrl);

            // The live-ops user (ROLE_INIT's handler) and the popup bridge to the Java side.
            IgaWorksManager.Instance.initLiveOps("player42");
            Assert.Contains("Common.setUserId(player42)", IgaworksUnityPluginAOS.Calls);
            Assert.Contains("LiveOps.initialize", IgaworksUnityPluginAOS.Calls);
            // Calls is locked here just as Prepare locks it when clearing.
            lock (AndroidDevice.Calls)
            {
                Assert.Contains(AndroidDevice.Calls, c => c.StartsWith("com.igaworks.unity.plugin.IgawLiveOpsPopupEventManager.<init>(") && c.Contains("AJPLiveOpsPopupUnityEventListener"));
            }
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}
