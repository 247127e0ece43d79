// The start records the code library's path for the native launcher; a version that
// ships the library copies it to res/Assembly-CSharp.dll and asks for a restart; a version that
// drops it deletes the file.
using System.IO;
using EVVONEX.Core;
using UnityEngine;
using Xunit;

public class HotSwapTests
{
    [Fact]
    public void HotSwap_RecordsPath_CopiesAndDeletesTheLibrary()
    {
        string www = BootSupport.CopyWww();
        string dll = Path.Combine(BootSupport.PersistentRes, "Assembly-CSharp.dll");
        // The library travels as the hashed "lua/Assembly-CSharp.txt" (CSharpDllLoadHelp).
        string libName = BootSupport.Hashed("lua/Assembly-CSharp.txt");
        byte[] lib = File.ReadAllBytes(typeof(MainUpdate).Assembly.Location);
        CopyVersion(www, "1.0.1", "1.0.2");
        string libFile = Path.Combine(www, "1.0.2", "hot", "res", libName);
        Directory.CreateDirectory(Path.GetDirectoryName(libFile));
        File.WriteAllBytes(libFile, lib);
        try
        {
            BootSupport.Prepare(fresh: true, wwwRoot: www);
            BootSupport.Start();
            string pathFile = Path.Combine(AndroidDevice.AppStoragePath, "AssemblyCSharpPath.txt");
            Assert.True(BootSupport.RunUntil(() => AndroidDevice.WasCalled("RestartApplication"), 60), BootSupport.Dump());
            Assert.Equal(PathManager.AssemblyCSharpFilePath, File.ReadAllText(pathFile));
            Assert.Equal(lib, File.ReadAllBytes(dll));
            Assert.True(BootSupport.RunUntil(() => BootSupport.Points().Contains("HotResRestartGame"), 10));

            // The next version no longer ships it: the file is deleted.
            CopyVersion(www, "1.0.1", "1.0.3");
            BootSupport.Prepare(fresh: false, wwwRoot: www);
            BootSupport.Start();
            Assert.True(BootSupport.RunUntil(() => !File.Exists(dll), 60), BootSupport.Dump());
            Assert.True(AndroidDevice.WasCalled("RestartApplication"));
        }
        finally
        {
            BootSupport.Stop();
            Directory.Delete(www, true);
        }
    }

    static void CopyVersion(string www, string from, string to)
    {
        foreach (string f in Directory.GetFiles(Path.Combine(www, from), "*", SearchOption.AllDirectories))
        {
            string dst = Path.Combine(www, to, Path.GetRelativePath(Path.Combine(www, from), f));
            Directory.CreateDirectory(Path.GetDirectoryName(dst));
            File.Copy(f, dst, true);
        }
    }
}
