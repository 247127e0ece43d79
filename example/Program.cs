// The start: does what the engine player does on the device before and while the game runs, and no more.
// - sets the data folder (Application.dataPath, the device package) and the persistent folder;
// - makes the app storage folder the device holds (/data/data/<package>/files; CSharpDllLoadHelp writes there);
// - creates what the first scene holds: a camera tagged MainCamera and a GameObject with MainEnter
//   (whose Awake runs MainUpdate.AwakeGame); with --gm also the GM panel (GMComp) on an object of its own,
//   as the debug scene holds it;
// - runs frames (30 a second of real time unless --fast) until --frames N, Application.Quit, or SIGINT/SIGTERM;
// - sends OnApplicationQuit, and logs how far the boot got.
// Usage: dotnet run --project example -- [--frames N] [--data DIR] [--persistent DIR] [--fast] [--gm]
// The folders can also be set by UNITY_DATA_PATH / UNITY_PERSISTENT_DATA_PATH (see stubs/UnityEngine/Application.cs).
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using EVVONEX.Core;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        static volatile bool s_Stop;
        static readonly List<string> s_Points = new List<string>();

        public static int Main(string[] args)
        {
            int frames = 0;
            bool fast = false, gm = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--frames": frames = int.Parse(args[++i]); break;
                    case "--data": Application.dataPath = args[++i]; break;
                    case "--persistent": Application.persistentDataPath = args[++i]; break;
                    case "--fast": fast = true; break;
                    case "--gm": gm = true; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }

            Console.CancelKeyPress += (s, e) => { e.Cancel = true; s_Stop = true; };
            using PosixSignalRegistration term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; s_Stop = true; });

            int errors = 0, exceptions = 0;
            Application.logMessageReceived += (msg, stack, type) =>
            {
                if (type == LogType.Error) errors++;
                else if (type == LogType.Exception) exceptions++;
                // the game's own boot points (InfoCollectionManager.SendPointInfo)
                else if (msg.StartsWith("StartSendPointInfo:", StringComparison.Ordinal)) s_Points.Add(msg.Substring("StartSendPointInfo:".Length));
            };

            Debug.Log("[start] dataPath " + Application.dataPath);
            Debug.Log("[start] persistentDataPath " + Application.persistentDataPath);
            try
            {
                Directory.CreateDirectory(AndroidDevice.AppStoragePath);
                Debug.Log("[start] app storage " + AndroidDevice.AppStoragePath);
            }
            catch (Exception e)
            {
                Debug.LogError("[start] cannot make app storage " + AndroidDevice.AppStoragePath + ": " + e.Message);
            }

            Boot(gm);
            Debug.Log("[start] MainEnter awake; AwakeGame " + (AwakeGameRan() ? "ran" : "did not run"));

            Stopwatch clock = Stopwatch.StartNew();
            const float dt = 1f / 30f;
            int n = 0;
            while (!s_Stop && !Application.QuitRequested && (frames <= 0 || n < frames))
            {
                EngineLoop.Frame(dt);
                n++;
                if (!fast)
                {
                    int wait = (int)(n * dt * 1000 - clock.ElapsedMilliseconds);
                    if (wait > 0) Thread.Sleep(wait);
                }
            }
            EngineLoop.SendToAll("OnApplicationQuit");

            Debug.Log("[start] ran " + n + " frames (" + Time.time.ToString("F1") + " s game time, " + clock.Elapsed.TotalSeconds.ToString("F1") + " s real)"
                + (Application.QuitRequested ? ", the game asked to quit" : ""));
            foreach (string line in Progress()) Debug.Log("[start] " + line);
            Debug.Log("[start] " + errors + " errors and " + exceptions + " exceptions logged");
            return 0;
        }

        /// <summary>The first scene: a main camera and the MainEnter object (its Awake runs at once), with gm the GM panel.</summary>
        public static void Boot(bool gm = false)
        {
            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            cam.AddComponent<AudioListener>();
            GameObject enter = new GameObject("MainEnter");
            enter.AddComponent<MainEnter>();
            if (gm) new GameObject("GMComp").AddComponent<GMComp>();
        }

        static GameObject Dst() { return GameObject.Find("DST"); }
        static bool AwakeGameRan() { GameObject d = Dst(); return d != null && d.GetComponent<MainUpdate>() != null; }

        /// <summary>How far the boot got, from what the game left in the scene.</summary>
        public static List<string> Progress()
        {
            List<string> r = new List<string>();
            GameObject d = Dst();
            r.Add("MainUpdate.AwakeGame: " + (AwakeGameRan() ? "ran (DST holds MainUpdate)" : "not reached"));
            r.Add("Lua init + login stage: " + (d != null && d.GetComponent<ReceiveNativeMessage>() != null ? "reached (ReceiveNativeMessage added)" : "not reached"));
            r.Add("boot points the game sent: " + string.Join(", ", s_Points));
            r.Add("virtual scene: " + LevelManager.Instance.CurrentEVirtualSceneType);
            List<string> names = new List<string>();
            foreach (GameObject g in EngineLoop.RootObjects()) names.Add(g.name);
            r.Add("scene roots: " + string.Join(", ", names));
            return r;
        }
    }
}
